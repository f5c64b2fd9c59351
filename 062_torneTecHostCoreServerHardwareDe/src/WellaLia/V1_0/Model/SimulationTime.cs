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
    /// This is a point in simulation time. Infinity and Nanoseconds are stored side by side, and
    /// this class does not relate one to the other.
    /// </summary>
    public class SimulationTime : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationTime" /> class.
        /// </summary>
        /// <param name="infinity">infinity (required)</param>
        /// <param name="nanoseconds">nanoseconds (required)</param>
        [JsonConstructor]
        public SimulationTime(bool infinity, long nanoseconds)
        {
            // No range is enforced, so negative nanoseconds are accepted.
            Infinity = infinity;
            Nanoseconds = nanoseconds;
        }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Gets or Sets Infinity
        /// </summary>
        [JsonPropertyName("infinity")]
        public bool Infinity { get; set; }

        /// <summary>
        /// Gets or Sets Nanoseconds
        /// </summary>
        [JsonPropertyName("nanoseconds")]
        public long Nanoseconds { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class SimulationTime {\n");
            sb.Append("  Infinity: ").Append(Infinity).Append("\n");
            sb.Append("  Nanoseconds: ").Append(Nanoseconds).Append("\n");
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
