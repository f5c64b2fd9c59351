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
    /// Debug events
    /// </summary>
    public class DebugEvents : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DebugEvents" /> class.
        /// </summary>
        [JsonConstructor]
        public DebugEvents(List<DebugEventsListInner> list)
        {
            // The list is kept as given; a null here is only caught when the object is written
            // through DebugEventsJsonConverter.
            List = list;
        }

        /// <summary>
        /// Gets or Sets List
        /// </summary>
        [JsonPropertyName("list")]
        public List<DebugEventsListInner> List { get; set; }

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
            sb.Append("class DebugEvents {\n");
            sb.Append("  List: ").Append(List).Append("\n");
            // A Dictionary does not override ToString, so this line prints the type name, not the
            // entries.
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
            // No property-level rules are checked; validation of this type always succeeds.
            yield break;
        }
    }
}
