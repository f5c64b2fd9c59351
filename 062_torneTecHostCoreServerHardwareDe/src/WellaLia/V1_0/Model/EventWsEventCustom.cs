#pragma warning disable CS8618, CS8603, CS8602

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using FileParameter = torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client.FileParameter;
using OpenAPIDateConverter = torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client.OpenAPIDateConverter;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// EventWsEventCustom
    /// </summary>
    public class EventWsEventCustom : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventWsEventCustom" /> class.
        /// </summary>
        /// <param name="additionalFile">additionalFile</param>
        /// <param name="applicationId">Server side ID of a loaded application</param>
        /// <param name="config">config</param>
        /// <param name="elapsedTime">Contains the elapsed time of AsyncOperation if the Event is for an AsyncOperation</param>
        /// <param name="error">error</param>
        /// <param name="operationId">Contains ID of the AsyncOperation if the event is for an AsyncOperation</param>
        /// <param name="processId">Server side process ID of an application</param>
        /// <param name="state">state</param>
        /// <param name="status">Contains the status of the AsyncOperation if the event is for an AsyncOperation</param>
        [JsonConstructor]
        public EventWsEventCustom(Option<AdditionalFile> additionalFile = default, Option<long?> applicationId = default, Option<SimulationConfig> config = default, Option<float?> elapsedTime = default, Option<GenericError> error = default, Option<int?> operationId = default, Option<int?> processId = default, Option<ApplicationProcessState?> state = default, Option<StatusEnum?> status = default)
        {
            // Each default Option means "not provided". Only Options passed in as set are written
            // back out by the converter.
            AdditionalFileOption = additionalFile;
            ApplicationIdOption = applicationId;
            ConfigOption = config;
            ElapsedTimeOption = elapsedTime;
            ErrorOption = error;
            OperationIdOption = operationId;
            ProcessIdOption = processId;
            StateOption = state;
            StatusOption = status;
        }

        /// <summary>
        /// Defines Status
        /// </summary>
        public enum StatusEnum
        {
            /// <summary>
            /// Enum Completed for value: completed
            /// </summary>
            Completed = 1,

            /// <summary>
            /// Enum Failed for value: failed
            /// </summary>
            Failed = 2
        }

        /// <summary>
        /// Returns a StatusEnum
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static StatusEnum StatusEnumFromString(string value)
        {
            // Matching is ordinal and case-sensitive, so "Completed" is rejected. A null value
            // throws when Equals is called on it, not at the final throw.
            if (value.Equals("completed"))
                return StatusEnum.Completed;
            if (value.Equals("failed"))
                return StatusEnum.Failed;
            throw new NotImplementedException($"Could not convert value to type StatusEnum: '{value}'");
        }

        /// <summary>
        /// Returns a StatusEnum?
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static StatusEnum? StatusEnumFromStringOrDefault(string value)
        {
            // This takes the same case-sensitive matching as StatusEnumFromString, but returns
            // null instead of throwing for an unknown string. A null argument still throws.
            if (value.Equals("completed"))
                return StatusEnum.Completed;
            if (value.Equals("failed"))
                return StatusEnum.Failed;
            return null;
        }

        /// <summary>
        /// Converts the StatusEnum to the json value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string StatusEnumToJsonValue(StatusEnum? value)
        {
            // A null argument matches neither branch and ends at the throw, as does any number
            // cast to StatusEnum other than 1 or 2.
            if (value == StatusEnum.Completed)
                return "completed";
            if (value == StatusEnum.Failed)
                return "failed";
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }

        /// <summary>
        /// Used to track the state of State
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<ApplicationProcessState?> StateOption { get; private set; }

        /// <summary>
        /// Part of an application model
        /// </summary>
        /// <value>Part of an application model</value>
        [JsonPropertyName("state")]
        public ApplicationProcessState? State { get { return this.StateOption; } set { this.StateOption = new Option<ApplicationProcessState?>(value); } }

        /// <summary>
        /// Used to track the state of Status
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<StatusEnum?> StatusOption { get; private set; }

        /// <summary>
        /// Contains the status of the AsyncOperation if the event is for an AsyncOperation
        /// </summary>
        /// <value>Contains the status of the AsyncOperation if the event is for an AsyncOperation</value>
        [JsonPropertyName("status")]
        public StatusEnum? Status { get { return this.StatusOption; } set { this.StatusOption = new Option<StatusEnum?>(value); } }

        /// <summary>
        /// Used to track the state of AdditionalFileOption
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<AdditionalFile> AdditionalFileOption { get; private set; }

        /// <summary>
        /// Part of an application model
        /// </summary>
        /// <value>Part of an application model</value>
        [JsonPropertyName("additionalFile")]
        public AdditionalFile AdditionalFile { get { return this.AdditionalFileOption; } set { this.AdditionalFileOption = new Option<AdditionalFile>(value); } }

        /// <summary>
        /// Used to track the state of ApplicationIdOption
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> ApplicationIdOption { get; private set; }

        /// <summary>
        /// Server side ID of a loaded application
        /// </summary>
        /// <value>Server side ID of a loaded application</value>
        [JsonPropertyName("applicationId")]
        public long? ApplicationId { get { return this.ApplicationIdOption; } set { this.ApplicationIdOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of ConfigOption
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<SimulationConfig> ConfigOption { get; private set; }

        /// <summary>
        /// Gets or Sets Config
        /// </summary>
        [JsonPropertyName("config")]
        public SimulationConfig Config { get { return this.ConfigOption; } set { this.ConfigOption = new Option<SimulationConfig>(value); } }

        /// <summary>
        /// Used to track the state of ElapsedTimeOption
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<float?> ElapsedTimeOption { get; private set; }

        /// <summary>
        /// Contains the elapsed time of AsyncOperation if the Event is for an AsyncOperation
        /// </summary>
        /// <value>Contains the elapsed time of AsyncOperation if the Event is for an AsyncOperation</value>
        [JsonPropertyName("elapsedTime")]
        public float? ElapsedTime { get { return this.ElapsedTimeOption; } set { this.ElapsedTimeOption = new Option<float?>(value); } }

        /// <summary>
        /// Used to track the state of ErrorOption
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<GenericError> ErrorOption { get; private set; }

        /// <summary>
        /// Part of an application model
        /// </summary>
        /// <value>Part of an application model</value>
        [JsonPropertyName("error")]
        public GenericError Error { get { return this.ErrorOption; } set { this.ErrorOption = new Option<GenericError>(value); } }

        /// <summary>
        /// Used to track the state of OperationIdOption
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> OperationIdOption { get; private set; }

        /// <summary>
        /// Contains ID of the AsyncOperation if the event is for an AsyncOperation
        /// </summary>
        /// <value>Contains ID of the AsyncOperation if the event is for an AsyncOperation</value>
        [JsonPropertyName("operationId")]
        public int? OperationId { get { return this.OperationIdOption; } set { this.OperationIdOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of ProcessIdOption
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> ProcessIdOption { get; private set; }

        /// <summary>
        /// Server side process ID of an application
        /// </summary>
        /// <value>Server side process ID of an application</value>
        [JsonPropertyName("processId")]
        public int? ProcessId { get { return this.ProcessIdOption; } set { this.ProcessIdOption = new Option<int?>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The properties are read through their implicit Option conversions, so unset and null
            // values both print as empty.
            StringBuilder sb = new StringBuilder();
            sb.Append("class EventWsEventCustom {\n");
            sb.Append("  AdditionalFile: ").Append(this.AdditionalFile).Append("\n");
            sb.Append("  ApplicationId: ").Append(ApplicationId).Append("\n");
            sb.Append("  Config: ").Append(Config).Append("\n");
            sb.Append("  ElapsedTime: ").Append(ElapsedTime).Append("\n");
            sb.Append("  Error: ").Append(Error).Append("\n");
            sb.Append("  OperationId: ").Append(OperationId).Append("\n");
            sb.Append("  ProcessId: ").Append(ProcessId).Append("\n");
            sb.Append("  State: ").Append(State).Append("\n");
            sb.Append("  Status: ").Append(Status).Append("\n");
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
            // No rules are checked, so validation always succeeds.
            yield break;
        }

        /// <summary>
        /// Gets or Sets additional properties that are not specified in the API as json properties.
        /// Setting the value of an AdditionalProperty of a certain name, that is the same as a property name of this class, results in undefined behaviour
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();
    }

    /// <summary>
    /// A Json converter for type EventWsEventCustom
    /// </summary>
    public class EventWsEventCustomJsonConverter : JsonConverter<EventWsEventCustom>
    {
        /// <summary>
        /// To read the JSON into an instance of EventWsEventCustom
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override EventWsEventCustom Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Remember the depth of the opening token. The loop below only stops at the matching
            // closing token, and only reads property names one level deeper than this, so names
            // inside nested values are never taken as top-level fields.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // An array start is accepted as well as an object start. Any other token, such as a
            // bare value or null, is rejected before anything is read.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<AdditionalFile> additionalFile = default;
            Option<long?> applicationId = default;
            Option<SimulationConfig> config = default;
            Option<float?> elapsedTime = default;
            Option<GenericError> error = default;
            Option<int?> operationId = default;
            Option<int?> processId = default;
            Option<ApplicationProcessState?> state = default;
            Option<EventWsEventCustom.StatusEnum?> status = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Unknown property names fall through to the default case, and their values are
                // walked over token by token by the outer loop. They are not stored, so this
                // converter never fills AdditionalProperties.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? localVarJsonPropertyName = utf8JsonReader.GetString();
                    // Advance from the property name to its value. Each case below reads from the
                    // value token, not from the name.
                    utf8JsonReader.Read();

                    switch (localVarJsonPropertyName)
                    {
                        case "additionalFile":
                            // A JSON null leaves the Option unset, so "additionalFile": null reads
                            // the same as an absent field and never reaches the non-null check
                            // further down. The same rule applies to every field below.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            additionalFile = new Option<AdditionalFile>(JsonSerializer.Deserialize<AdditionalFile>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        case "applicationId":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // GetInt64 throws if the number has a fractional part or does not fit
                            // in a long.
                            applicationId = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "config":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            config = new Option<SimulationConfig>(JsonSerializer.Deserialize<SimulationConfig>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        case "elapsedTime":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // The value is read as a double and narrowed to float, so precision
                            // can be lost. For example, 0.1 is stored as about 0.100000001, and
                            // integers above 16777216 may round.
                            elapsedTime = new Option<float?>((float)utf8JsonReader.GetDouble());
                            break;
                        case "error":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            error = new Option<GenericError>(JsonSerializer.Deserialize<GenericError>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        case "operationId":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // GetInt32 throws if the number has a fraction or lies outside the int
                            // range, for example 2147483648.
                            operationId = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "processId":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            processId = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "state":
                            // GetString returns null for a JSON null token but throws for a
                            // number, boolean, object or array. A non-string "state" therefore
                            // fails the whole read.
                            string? stateRawValue = utf8JsonReader.GetString();
                            if (stateRawValue == null)
                                continue;
                            state = new Option<ApplicationProcessState?>(ApplicationProcessStateValueConverter.FromStringOrDefault(stateRawValue));
                            break;
                        case "status":
                            // Status keeps the same null rule as the other fields but is written
                            // with an if instead of continue. A string other than "completed" or
                            // "failed" maps to null, which leaves the Option set but empty, so the
                            // check below rejects it.
                            string? statusRawValue = utf8JsonReader.GetString();
                            if (statusRawValue != null)
                                status = new Option<EventWsEventCustom.StatusEnum?>(EventWsEventCustom.StatusEnumFromStringOrDefault(statusRawValue));
                            break;
                        default:
                            break;
                    }
                }
            }

            // These checks only fire when a value was present but converted to null. A JSON null
            // or an absent field never reaches them, because it leaves the Option unset.
            if (additionalFile.IsSet && additionalFile.Value == null)
                throw new ArgumentNullException(nameof(additionalFile), "Property is not nullable for class EventWsEventCustom.");

            if (applicationId.IsSet && applicationId.Value == null)
                throw new ArgumentNullException(nameof(applicationId), "Property is not nullable for class EventWsEventCustom.");

            if (config.IsSet && config.Value == null)
                throw new ArgumentNullException(nameof(config), "Property is not nullable for class EventWsEventCustom.");

            if (elapsedTime.IsSet && elapsedTime.Value == null)
                throw new ArgumentNullException(nameof(elapsedTime), "Property is not nullable for class EventWsEventCustom.");

            if (error.IsSet && error.Value == null)
                throw new ArgumentNullException(nameof(error), "Property is not nullable for class EventWsEventCustom.");

            if (operationId.IsSet && operationId.Value == null)
                throw new ArgumentNullException(nameof(operationId), "Property is not nullable for class EventWsEventCustom.");

            if (processId.IsSet && processId.Value == null)
                throw new ArgumentNullException(nameof(processId), "Property is not nullable for class EventWsEventCustom.");

            if (state.IsSet && state.Value == null)
                throw new ArgumentNullException(nameof(state), "Property is not nullable for class EventWsEventCustom.");

            // For example, "status": "running" ends up here and throws ArgumentNullException
            // rather than a JsonException.
            if (status.IsSet && status.Value == null)
                throw new ArgumentNullException(nameof(status), "Property is not nullable for class EventWsEventCustom.");

            // Fields left unset are passed as default Options, so they stay unset on the new
            // instance. Write then omits them, which keeps "absent" distinct from "present".
            return new EventWsEventCustom(additionalFile, applicationId, config, elapsedTime, error, operationId, processId, state, status);
        }

        /// <summary>
        /// To write an instance of EventWsEventCustom as JSON
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="eventWsEventCustom"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, EventWsEventCustom eventWsEventCustom, JsonSerializerOptions jsonSerializerOptions)
        {
            // Write emits only the fields whose Option is set. AdditionalProperties is never
            // written, so unknown fields are not carried through this converter.
            writer.WriteStartObject();

            WriteProperties(writer, eventWsEventCustom, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// To write an instance of EventWsEventCustom as JSON
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="eventWsEventCustom"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, EventWsEventCustom eventWsEventCustom, JsonSerializerOptions jsonSerializerOptions)
        {
            // These checks come before any output. This means a set-but-null reference property
            // fails before a partial object has been written.
            if (eventWsEventCustom.AdditionalFileOption.IsSet && eventWsEventCustom.AdditionalFile == null)
                throw new ArgumentNullException(nameof(eventWsEventCustom.AdditionalFile), "Property is required for class EventWsEventCustom.");

            if (eventWsEventCustom.ConfigOption.IsSet && eventWsEventCustom.Config == null)
                throw new ArgumentNullException(nameof(eventWsEventCustom.Config), "Property is required for class EventWsEventCustom.");

            if (eventWsEventCustom.ErrorOption.IsSet && eventWsEventCustom.Error == null)
                throw new ArgumentNullException(nameof(eventWsEventCustom.Error), "Property is required for class EventWsEventCustom.");

            if (eventWsEventCustom.AdditionalFileOption.IsSet)
            {
                writer.WritePropertyName("additionalFile");
                JsonSerializer.Serialize(writer, eventWsEventCustom.AdditionalFile, jsonSerializerOptions);
            }
            if (eventWsEventCustom.ApplicationIdOption.IsSet)
                writer.WriteNumber("applicationId", eventWsEventCustom.ApplicationIdOption.Value!.Value);

            if (eventWsEventCustom.ConfigOption.IsSet)
            {
                writer.WritePropertyName("config");
                JsonSerializer.Serialize(writer, eventWsEventCustom.Config, jsonSerializerOptions);
            }
            if (eventWsEventCustom.ElapsedTimeOption.IsSet)
                writer.WriteNumber("elapsedTime", eventWsEventCustom.ElapsedTimeOption.Value!.Value);

            if (eventWsEventCustom.ErrorOption.IsSet)
            {
                writer.WritePropertyName("error");
                JsonSerializer.Serialize(writer, eventWsEventCustom.Error, jsonSerializerOptions);
            }
            if (eventWsEventCustom.OperationIdOption.IsSet)
                writer.WriteNumber("operationId", eventWsEventCustom.OperationIdOption.Value!.Value);

            if (eventWsEventCustom.ProcessIdOption.IsSet)
                writer.WriteNumber("processId", eventWsEventCustom.ProcessIdOption.Value!.Value);

            if (eventWsEventCustom.StateOption.IsSet)
            {
                // The state is turned into its wire string by the shared converter, keeping it
                // symmetric with FromStringOrDefault in Read.
                var stateRawValue = ApplicationProcessStateValueConverter.ToJsonValue(eventWsEventCustom.State!.Value);
                writer.WriteString("state", stateRawValue);
            }

            if (eventWsEventCustom.StatusOption.IsSet)
            {
                // StatusEnumToJsonValue throws for any value other than Completed or Failed, so
                // only those two strings ever appear on the wire.
                var statusRawValue = EventWsEventCustom.StatusEnumToJsonValue(eventWsEventCustom.StatusOption.Value!.Value);
                writer.WriteString("status", statusRawValue);
            }
        }
    }
}
