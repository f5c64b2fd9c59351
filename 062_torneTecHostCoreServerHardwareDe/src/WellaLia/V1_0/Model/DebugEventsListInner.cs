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
    /// Debug event
    /// </summary>
    public class DebugEventsListInner : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DebugEventsListInner" /> class.
        /// </summary>
        /// <param name="avrSendDurationUs">Average send duration (us) (required).</param>
        /// <param name="clientIp">Client (IP)address (required).</param>
        /// <param name="clientName">Client name (required).</param>
        /// <param name="connectionDuration">Duration from connection establishment till close (mm:ss:ms) (required).</param>
        /// <param name="creationTime">Creation time (yyyy/mm/dd_hh:mm:ss:ms) (required).</param>
        /// <param name="id">Connection Id (required).</param>
        /// <param name="maxSendDurationUs">Max send duration (us) (required).</param>
        /// <param name="minSendDurationUs">Min send duration (us) (required).</param>
        /// <param name="sendCount">Number of send events (required).</param>
        /// <param name="toolIdentifier">toolIdentifier (required).</param>
        [JsonConstructor]
        public DebugEventsListInner(float avrSendDurationUs, string clientIp, string clientName, string connectionDuration, string creationTime, int id, float maxSendDurationUs, float minSendDurationUs, long sendCount, string toolIdentifier)
        {
            // No checks run here; null strings are only caught when the object is written through
            // DebugEventsListInnerJsonConverter.
            AvrSendDurationUs = avrSendDurationUs;
            ClientIp = clientIp;
            ClientName = clientName;
            ConnectionDuration = connectionDuration;
            CreationTime = creationTime;
            Id = id;
            MaxSendDurationUs = maxSendDurationUs;
            MinSendDurationUs = minSendDurationUs;
            SendCount = sendCount;
            ToolIdentifier = toolIdentifier;
        }

        /// <summary>
        /// Average send duration (us)
        /// </summary>
        /// <value>Average send duration (us)</value>
        [JsonPropertyName("avrSendDurationUs")]
        public float AvrSendDurationUs { get; set; }

        /// <summary>
        /// Client (IP)address
        /// </summary>
        /// <value>Client (IP)address</value>
        [JsonPropertyName("clientIp")]
        public string ClientIp { get; set; }

        /// <summary>
        /// Client name
        /// </summary>
        /// <value>Client name</value>
        [JsonPropertyName("clientName")]
        public string ClientName { get; set; }

        /// <summary>
        /// Duration from connection establishment till close (mm:ss:ms)
        /// </summary>
        /// <value>Duration from connection establishment till close (mm:ss:ms)</value>
        [JsonPropertyName("connectionDuration")]
        public string ConnectionDuration { get; set; }

        /// <summary>
        /// Creation time (yyyy/mm/dd_hh:mm:ss:ms)
        /// </summary>
        /// <value>Creation time (yyyy/mm/dd_hh:mm:ss:ms)</value>
        [JsonPropertyName("creationTime")]
        public string CreationTime { get; set; }

        /// <summary>
        /// Connection Id
        /// </summary>
        /// <value>Connection Id</value>
        [JsonPropertyName("id")]
        public int Id { get; set; }

        /// <summary>
        /// Max send duration (us)
        /// </summary>
        /// <value>Max send duration (us)</value>
        [JsonPropertyName("maxSendDurationUs")]
        public float MaxSendDurationUs { get; set; }

        /// <summary>
        /// Min send duration (us)
        /// </summary>
        /// <value>Min send duration (us)</value>
        [JsonPropertyName("minSendDurationUs")]
        public float MinSendDurationUs { get; set; }

        /// <summary>
        /// Number of send events
        /// </summary>
        /// <value>Number of send events</value>
        [JsonPropertyName("sendCount")]
        public long SendCount { get; set; }

        /// <summary>
        /// Gets or Sets ToolIdentifier
        /// </summary>
        [JsonPropertyName("toolIdentifier")]
        public string ToolIdentifier { get; set; }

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
            sb.Append("class DebugEventsListInner {\n");
            // Floats and numbers are appended using the current culture's format, so the decimal
            // separator in this text can vary by machine.
            sb.Append("  AvrSendDurationUs: ").Append(AvrSendDurationUs).Append("\n");
            sb.Append("  ClientIp: ").Append(ClientIp).Append("\n");
            sb.Append("  ClientName: ").Append(ClientName).Append("\n");
            sb.Append("  ConnectionDuration: ").Append(ConnectionDuration).Append("\n");
            sb.Append("  CreationTime: ").Append(CreationTime).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  MaxSendDurationUs: ").Append(MaxSendDurationUs).Append("\n");
            sb.Append("  MinSendDurationUs: ").Append(MinSendDurationUs).Append("\n");
            sb.Append("  SendCount: ").Append(SendCount).Append("\n");
            sb.Append("  ToolIdentifier: ").Append(ToolIdentifier).Append("\n");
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
            // Validation of this type always succeeds; the required and non-null checks live in
            // the JSON converter instead.
            yield break;
        }
    }
}
