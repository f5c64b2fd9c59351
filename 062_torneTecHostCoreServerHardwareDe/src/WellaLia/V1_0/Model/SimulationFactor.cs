using Microsoft.Extensions.Logging;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// This is the speed setting of the simulation. Both members are required when it is read from
    /// JSON.
    /// </summary>
    public class SimulationFactor : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationFactor" /> class.
        /// </summary>
        /// <param name="asFastAsPossible">asFastAsPossible (required)</param>
        /// <param name="factor">factor (required)</param>
        [JsonConstructor]
        public SimulationFactor(bool asFastAsPossible, decimal factor)
        {
            // Both values are taken as they are. No range is enforced, so a zero or negative
            // factor is accepted.
            AsFastAsPossible = asFastAsPossible;
            Factor = factor;
        }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Gets or Sets AsFastAsPossible
        /// </summary>
        [JsonPropertyName("asFastAsPossible")]
        public bool AsFastAsPossible { get; set; }

        /// <summary>
        /// Gets or Sets Factor
        /// </summary>
        [JsonPropertyName("factor")]
        public decimal Factor { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class SimulationFactor {\n");
            sb.Append("  AsFastAsPossible: ").Append(AsFastAsPossible).Append("\n");
            sb.Append("  Factor: ").Append(Factor).Append("\n");
            // The dictionary is appended through its own ToString, which prints the type name, not
            // the entries.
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
            // There are no validation rules, so every instance passes validation.
            yield break;
        }
    }
}
