using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

/// <summary>
/// Debug information for cpu scheduler
/// </summary>
public class DebugCpuInfo : IValidatableObject
{
    /// <summary>
    /// The number of cpu cores used
    /// </summary>
    /// <value>The number of cpu cores used</value>
    [JsonIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Option<CpuCoreLimitation?> CoreLimitationOption { get; private set; }
    /// <summary>
    /// The number of cpu cores used
    /// </summary>
    /// <value>The number of cpu cores used</value>
    [JsonPropertyName("coreLimitation")]
    public CpuCoreLimitation? CoreLimitation { get { return this.CoreLimitationOption; } set { this.CoreLimitationOption = new Option<CpuCoreLimitation?>(value); } }

    /// <summary>
    /// Gets or Sets Cn
    /// </summary>
    [JsonIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Option<DebugCpuInfoCn?> CnOption { get; private set; }
    /// <summary>
    /// Gets or Sets Cn
    /// </summary>
    [JsonPropertyName("cn")]
    public DebugCpuInfoCn? Cn { get { return this.CnOption; } set { this.CnOption = new Option<DebugCpuInfoCn?>(value); } }

    /// <summary>
    /// Gets or Sets Hcn
    /// </summary>
    [JsonIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Option<DebugCpuInfoHcn?> HcnOption { get; private set; }
    /// <summary>
    /// Gets or Sets Hcn
    /// </summary>
    [JsonPropertyName("hcn")]
    public DebugCpuInfoHcn? Hcn { get { return this.HcnOption; } set { this.HcnOption = new Option<DebugCpuInfoHcn?>(value); } }

    /// <summary>
    /// Gets additional properties
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

    /// <summary>
    /// Initializes a new instance of the <see cref="DebugCpuInfo" /> class.
    /// </summary>
    /// <param name="cn">cn.</param>
    /// <param name="coreLimitation">The number of cpu cores used.</param>
    /// <param name="hcn">hcn.</param>
    [JsonConstructor]
    public DebugCpuInfo(Option<DebugCpuInfoCn?> cn = default, Option<CpuCoreLimitation?> coreLimitation = default, Option<DebugCpuInfoHcn?> hcn = default)
    {
        // Each Option records whether the property was present, separately from its value; a
        // default Option means absent and is left out when written.
        this.CnOption = cn;
        this.CoreLimitationOption = coreLimitation;
        this.HcnOption = hcn;
    }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
        // Cn and Hcn print through their own ToString; a null property appends nothing.
        var sb = new StringBuilder();
        sb.Append("class DebugCpuInfo {\n");
        sb.Append("  Cn: ").Append(Cn).Append("\n");
        sb.Append("  CoreLimitation: ").Append(CoreLimitation).Append("\n");
        sb.Append("  Hcn: ").Append(Hcn).Append("\n");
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
