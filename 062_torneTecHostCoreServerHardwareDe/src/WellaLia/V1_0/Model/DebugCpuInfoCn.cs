using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

/// <summary>
/// DebugCpuInfoCn
/// </summary>
public class DebugCpuInfoCn : IValidatableObject
{
    /// <summary>
    /// The number of cpu cores used
    /// </summary>
    /// <value>The number of cpu cores used</value>
    [JsonIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Option<int?> CountOption { get; private set; }
    /// <summary>
    /// The number of cpu cores used
    /// </summary>
    /// <value>The number of cpu cores used</value>
    [JsonPropertyName("count")]
    public int? Count { get { return this.CountOption; } set { this.CountOption = new Option<int?>(value); } }

    /// <summary>
    /// Gets or Sets Load
    /// </summary>
    [JsonIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Option<List<float>> LoadOption { get; private set; }
    /// <summary>
    /// Gets or Sets Load
    /// </summary>
    [JsonPropertyName("load")]
    public List<float> Load { get { return this.LoadOption; } set { this.LoadOption = new Option<List<float>>(value); } }

    /// <summary>
    /// Gets additional properties
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

    /// <summary>
    /// Initializes a new instance of the <see cref="DebugCpuInfoCn" /> class.
    /// </summary>
    /// <param name="count">The number of cpu cores used.</param>
    /// <param name="load">load.</param>
    [JsonConstructor]
    public DebugCpuInfoCn(Option<int?> count = default, Option<List<float>> load = default)
    {
        // Options keep "absent" distinct from "present", so a round trip writes back only the
        // properties that were read.
        this.CountOption = count;
        this.LoadOption = load;
    }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
        var sb = new StringBuilder();
        sb.Append("class DebugCpuInfoCn {\n");
        sb.Append("  Count: ").Append(Count).Append("\n");
        // Appending the list prints its type name, not the load values.
        sb.Append("  Load: ").Append(Load).Append("\n");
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
        // No validation rules are applied.
        yield break;
    }
}
