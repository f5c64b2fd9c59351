using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// Encapsulates the simulation configuration parameter of the an application process.
    /// </summary>
    public class SimulationConfig : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationConfig" /> class.
        /// </summary>
        [JsonConstructor]
        public SimulationConfig(Option<SimulationFactor> accelerationFactor = default, Option<bool?> busLog = default, Option<SimulationTime> currentTime = default, Option<bool?> eventTrace = default, Option<SimulationTime> pauseTime = default, Option<bool?> simLog = default, Option<ApplicationProcessState?> state = default, Option<SimulationTime> stepTime = default, Option<SimulationTime> stopTime = default, Option<bool?> xcpLog = default)
        {
            // Assigning the Options directly, instead of using the public setters, keeps a
            // defaulted parameter unset. Any setter call, even with null, wraps the value and
            // marks the property as set.
            AccelerationFactorOption = accelerationFactor;
            BusLogOption = busLog;
            CurrentTimeOption = currentTime;
            EventTraceOption = eventTrace;
            PauseTimeOption = pauseTime;
            SimLogOption = simLog;
            StateOption = state;
            StepTimeOption = stepTime;
            StopTimeOption = stopTime;
            XcpLogOption = xcpLog;
        }

        /// <summary>
        /// Gets or Sets State
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<ApplicationProcessState?> StateOption { get; private set; }
        /// <summary>
        /// Gets or Sets State
        /// </summary>
        [JsonPropertyName("state")]
        public ApplicationProcessState? State { get { return this.StateOption; } set { this.StateOption = new(value); } }

        /// <summary>
        /// Gets or Sets AccelerationFactor
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<SimulationFactor> AccelerationFactorOption { get; private set; }
        /// <summary>
        /// Gets or Sets AccelerationFactor
        /// </summary>
        [JsonPropertyName("accelerationFactor")]
        public SimulationFactor AccelerationFactor { get { return this.AccelerationFactorOption; } set { this.AccelerationFactorOption = new(value); } }

        /// <summary>
        /// Gets or Sets BusLog
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> BusLogOption { get; private set; }
        /// <summary>
        /// Gets or Sets BusLog
        /// </summary>
        [JsonPropertyName("busLog")]
        public bool? BusLog { get { return this.BusLogOption; } set { this.BusLogOption = new(value); } }

        /// <summary>
        /// Gets or Sets CurrentTime
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<SimulationTime> CurrentTimeOption { get; private set; }
        /// <summary>
        /// Gets or Sets CurrentTime
        /// </summary>
        [JsonPropertyName("currentTime")]
        public SimulationTime CurrentTime { get { return this.CurrentTimeOption; } set { this.CurrentTimeOption = new(value); } }

        /// <summary>
        /// Gets or Sets EventTrace
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> EventTraceOption { get; private set; }
        /// <summary>
        /// Gets or Sets EventTrace
        /// </summary>
        [JsonPropertyName("eventTrace")]
        public bool? EventTrace { get { return this.EventTraceOption; } set { this.EventTraceOption = new(value); } }

        /// <summary>
        /// Gets or Sets PauseTime
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<SimulationTime> PauseTimeOption { get; private set; }
        /// <summary>
        /// Gets or Sets PauseTime
        /// </summary>
        [JsonPropertyName("pauseTime")]
        public SimulationTime PauseTime { get { return this.PauseTimeOption; } set { this.PauseTimeOption = new(value); } }

        /// <summary>
        /// Gets or Sets SimLog
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> SimLogOption { get; private set; }
        /// <summary>
        /// Gets or Sets SimLog
        /// </summary>
        [JsonPropertyName("simLog")]
        public bool? SimLog { get { return this.SimLogOption; } set { this.SimLogOption = new(value); } }

        /// <summary>
        /// Gets or Sets StepTime
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<SimulationTime> StepTimeOption { get; private set; }
        /// <summary>
        /// Gets or Sets StepTime
        /// </summary>
        [JsonPropertyName("stepTime")]
        public SimulationTime StepTime { get { return this.StepTimeOption; } set { this.StepTimeOption = new(value); } }

        /// <summary>
        /// Gets or Sets StopTime
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<SimulationTime> StopTimeOption { get; private set; }
        /// <summary>
        /// Gets or Sets StopTime
        /// </summary>
        [JsonPropertyName("stopTime")]
        public SimulationTime StopTime { get { return this.StopTimeOption; } set { this.StopTimeOption = new(value); } }

        /// <summary>
        /// Gets or Sets XcpLog
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> XcpLogOption { get; private set; }
        /// <summary>
        /// Gets or Sets XcpLog
        /// </summary>
        [JsonPropertyName("xcpLog")]
        public bool? XcpLog { get { return this.XcpLogOption; } set { this.XcpLogOption = new(value); } }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class SimulationConfig {\n");
            // The lines follow the constructor's alphabetical parameter order, not the order the
            // properties are declared in, so State appears between SimLog and StepTime.
            sb.Append("  AccelerationFactor: ").Append(AccelerationFactor).Append("\n");
            sb.Append("  BusLog: ").Append(BusLog).Append("\n");
            sb.Append("  CurrentTime: ").Append(CurrentTime).Append("\n");
            sb.Append("  EventTrace: ").Append(EventTrace).Append("\n");
            sb.Append("  PauseTime: ").Append(PauseTime).Append("\n");
            sb.Append("  SimLog: ").Append(SimLog).Append("\n");
            sb.Append("  State: ").Append(State).Append("\n");
            sb.Append("  StepTime: ").Append(StepTime).Append("\n");
            sb.Append("  StopTime: ").Append(StopTime).Append("\n");
            sb.Append("  XcpLog: ").Append(XcpLog).Append("\n");
            // Appending the dictionary calls its ToString, which gives the type name rather than
            // the stored key-value pairs.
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
            // An empty sequence means this type adds no cross-property rules of its own, so
            // validation of a SimulationConfig always succeeds here.
            yield break;
        }
    }
}
