using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// Iocnet time
    /// </summary>
    public class DebugIocnetTime : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DebugIocnetTime" /> class.
        /// </summary>
        /// <param name="ticks">Ticks (required).</param>
        /// <param name="ticksPerSecond">Ticks per second (required).</param>
        [JsonConstructor]
        public DebugIocnetTime(long ticks, long ticksPerSecond)
        {
            Ticks = ticks;
            TicksPerSecond = ticksPerSecond;
        }

        /// <summary>
        /// Ticks
        /// </summary>
        /// <value>Ticks</value>
        [JsonPropertyName("ticks")]
        public long Ticks { get; set; }

        /// <summary>
        /// Ticks per second
        /// </summary>
        /// <value>Ticks per second</value>
        [JsonPropertyName("ticksPerSecond")]
        public long TicksPerSecond { get; set; }

        /// <summary>
        /// A container for additional, undeclared properties.
        /// This is a holder for any undeclared properties as specified with
        /// the 'additionalProperties' keyword in the OAS document.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class DebugIocnetTime {\n");
            sb.Append("  Ticks: ").Append(Ticks).Append("\n");
            sb.Append("  TicksPerSecond: ").Append(TicksPerSecond).Append("\n");
            sb.Append("  AdditionalProperties: ").Append(AdditionalProperties).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
