using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

/// <summary>
/// CreateApplicationNodesInner
/// </summary>
public class CreateApplicationNodesInner : IValidatableObject
{

    /// <summary>
    /// Gets additional properties
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

    /// <summary>
    /// Initializes a new instance of the <see cref="CreateApplicationNodesInner" /> class.
    /// </summary>
    /// <param name="ip">Sets the real time partition node IP address. IPv4 and IPv6 are allowed..</param>
    /// <param name="nodeId">Sets the real time  partition node identifier. Must be unique for all nodes of an application. Range [1..2147483648].</param>
    [JsonConstructor]
    public CreateApplicationNodesInner(string ip, int nodeId)
    {
        // No range or format check is made here; the documented node ID range and IP format are
        // not enforced by this constructor.
        Ip = ip;
        NodeId = nodeId;
    }

    /// <summary>
    /// Sets the real time partition node IP address. IPv4 and IPv6 are allowed.
    /// </summary>
    /// <value>Sets the real time partition node IP address. IPv4 and IPv6 are allowed.</value>
    [JsonPropertyName("ip")]
    public string Ip { get; set; }

    /// <summary>
    /// Sets the real time  partition node identifier. Must be unique for all nodes of an application. Range [1..2147483648]
    /// </summary>
    /// <value>Sets the real time  partition node identifier. Must be unique for all nodes of an application. Range [1..2147483648]</value>
    [JsonPropertyName("nodeId")]
    public int NodeId { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
        var sb = new StringBuilder();
        sb.Append("class CreateApplicationNodesInner {\n");
        sb.Append("  Ip: ").Append(Ip).Append("\n");
        sb.Append("  NodeId: ").Append(NodeId).Append("\n");
        // Appending the dictionary prints its type name, not its entries.
        sb.Append("  AdditionalProperties: ").Append(AdditionalProperties).Append("\n");
        sb.Append("}\n");
        return sb.ToString();
    }

    /// <summary>
    /// To validate all properties of the instance
    /// </summary>
    /// <param name="validationContext">Validation context</param>
    /// <returns>Validation Result</returns>
    IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
    {
        // No validation rules are applied, so validation always succeeds regardless of IP or node
        // ID values.
        yield break;
    }
}
