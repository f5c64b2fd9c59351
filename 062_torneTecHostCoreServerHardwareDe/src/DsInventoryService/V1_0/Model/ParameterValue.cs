using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model
{
    /// <summary>
    /// Holds one value that can be an int, bool, decimal or string; each constructor sets just one
    /// of them.
    /// </summary>
    public class ParameterValue : IValidatableObject
    {
        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = [];


        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterValue" /> class with parameter of type <see cref="int"/>.
        /// </summary>
        internal ParameterValue(int @int) => Int = @int;
        /// <summary>
        /// All four typed members are public and settable, so more than one can hold a value at
        /// once.
        /// </summary>
        public int? Int { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterValue" /> class with parameter of type <see cref="bool"/>.
        /// </summary>
        internal ParameterValue(bool @bool) => Bool = @bool;
        public bool? Bool { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterValue" /> class with parameter of type <see cref="decimal"/>.
        /// </summary>
        internal ParameterValue(decimal @decimal) => Decimal = @decimal;
        public decimal? Decimal { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterValue" /> class with parameter of type <see cref="string"/>.
        /// </summary>
        internal ParameterValue(string @string) => String = @string;
        public string? String { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class ParameterValue {\n");
            // Only extra members are shown; the typed value does not appear in the text.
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
            // No checks run, so zero or several typed members both pass validation.
            yield break;
        }
    }
}
