/*
 * Holds up to ten optional operation sequences, one per JSON key, and converts them to and from
 * JSON. Each sequence sits in an Option wrapper, so "never given" and "given" stay distinct. The
 * public property setters wrap a value in a new Option, and the getters read it back out of that
 * wrapper. GetSequencesJsonConverter.Read collects the direct members of the current object into
 * local Options, skipping null and unknown keys, and passes them to the constructor. Write first
 * rejects any Option that is set but holds null, then emits only the set members in a fixed order.
 */
#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// Get OperationSequences for the ApplicationService.
    /// </summary>
    public partial class GetSequences : IValidatableObject
    {
        /// <summary>
        /// Defines delete
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<OperationSequence> DeleteOption { get; private set; }

        /// <summary>
        /// Optional operation sequence for delete operation.
        /// </summary>
        /// <value>Optional operation sequence for delete operation.</value>
        [JsonPropertyName("delete")]
        public OperationSequence Delete { get { return this.DeleteOption; } set { this.DeleteOption = new Option<OperationSequence>(value); } }

        /// <summary>
        /// Defines load
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<OperationSequence> LoadOption { get; private set; }

        /// <summary>
        /// Optional operation sequence for load operation.
        /// </summary>
        /// <value>Optional operation sequence for load operation.</value>
        [JsonPropertyName("load")]
        public OperationSequence Load { get { return this.LoadOption; } set { this.LoadOption = new Option<OperationSequence>(value); } }

        /// <summary>
        /// Defines pause
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<OperationSequence> PauseOption { get; private set; }

        /// <summary>
        /// Optional operation sequence for pause operation.
        /// </summary>
        /// <value>Optional operation sequence for pause operation.</value>
        [JsonPropertyName("pause")]
        public OperationSequence Pause { get { return this.PauseOption; } set { this.PauseOption = new Option<OperationSequence>(value); } }

        /// <summary>
        /// Defines register
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<OperationSequence> RegisterOption { get; private set; }

        /// <summary>
        /// Optional operation sequence for register operation.
        /// </summary>
        /// <value>Optional operation sequence for register operation.</value>
        [JsonPropertyName("register")]
        public OperationSequence Register { get { return this.RegisterOption; } set { this.RegisterOption = new Option<OperationSequence>(value); } }

        /// <summary>
        /// Defines registerMp
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<OperationSequence> RegisterMpOption { get; private set; }

        /// <summary>
        /// Optional operation sequence for registerMp operation.
        /// </summary>
        /// <value>Optional operation sequence for registerMp operation.</value>
        [JsonPropertyName("registerMp")]
        public OperationSequence RegisterMp { get { return this.RegisterMpOption; } set { this.RegisterMpOption = new Option<OperationSequence>(value); } }

        /// <summary>
        /// Defines start
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<OperationSequence> StartOption { get; private set; }

        /// <summary>
        /// Optional operation sequence for start operation.
        /// </summary>
        /// <value>Optional operation sequence for start operation.</value>
        [JsonPropertyName("start")]
        public OperationSequence Start { get { return this.StartOption; } set { this.StartOption = new Option<OperationSequence>(value); } }

        /// <summary>
        /// Defines step
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<OperationSequence> StepOption { get; private set; }

        /// <summary>
        /// Optional operation sequence for step operation.
        /// </summary>
        /// <value>Optional operation sequence for step operation.</value>
        [JsonPropertyName("step")]
        public OperationSequence Step { get { return this.StepOption; } set { this.StepOption = new Option<OperationSequence>(value); } }

        /// <summary>
        /// Defines stop
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<OperationSequence> StopOption { get; private set; }

        /// <summary>
        /// Optional operation sequence for stop operation.
        /// </summary>
        /// <value>Optional operation sequence for stop operation.</value>
        [JsonPropertyName("stop")]
        public OperationSequence Stop { get { return this.StopOption; } set { this.StopOption = new Option<OperationSequence>(value); } }

        /// <summary>
        /// Defines terminate
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<OperationSequence> TerminateOption { get; private set; }

        /// <summary>
        /// Optional operation sequence for terminate operation.
        /// </summary>
        /// <value>Optional operation sequence for terminate operation.</value>
        [JsonPropertyName("terminate")]
        public OperationSequence Terminate { get { return this.TerminateOption; } set { this.TerminateOption = new Option<OperationSequence>(value); } }

        /// <summary>
        /// Defines unload
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<OperationSequence> UnloadOption { get; private set; }

        /// <summary>
        /// Optional operation sequence for unload operation.
        /// </summary>
        /// <value>Optional operation sequence for unload operation.</value>
        [JsonPropertyName("unload")]
        public OperationSequence Unload { get { return this.UnloadOption; } set { this.UnloadOption = new Option<OperationSequence>(value); } }

        /// <summary>
        /// Get OperationSequences for the ApplicationService.
        /// </summary>
        /// <param name="delete"></param>
        /// <param name="load"></param>
        /// <param name="pause"></param>
        /// <param name="register"></param>
        /// <param name="registerMp"></param>
        /// <param name="start"></param>
        /// <param name="step"></param>
        /// <param name="stop"></param>
        /// <param name="terminate"></param>
        /// <param name="unload"></param>
        [JsonConstructor]
        public GetSequences(Option<OperationSequence> delete = default, Option<OperationSequence> load = default, Option<OperationSequence> pause = default, Option<OperationSequence> register = default, Option<OperationSequence> registerMp = default, Option<OperationSequence> start = default, Option<OperationSequence> step = default, Option<OperationSequence> stop = default, Option<OperationSequence> terminate = default, Option<OperationSequence> unload = default)
        {
            // The Options are stored as given, not rewrapped the way the property setters do it,
            // so a default argument keeps that member in its default state. For example, new
            // GetSequences(start: new Option<OperationSequence>(seq)) fills only StartOption, and
            // the converter's Read relies on this when it passes its locals straight through.
            DeleteOption = delete;
            LoadOption = load;
            PauseOption = pause;
            RegisterOption = register;
            RegisterMpOption = registerMp;
            StartOption = start;
            StepOption = step;
            StopOption = stop;
            TerminateOption = terminate;
            UnloadOption = unload;
        }

        /// <summary>
        /// This dictionary starts empty and has no setter. GetSequencesJsonConverter.Read builds
        /// the object through the constructor and never adds to it, and WriteProperties never emits
        /// it. So unknown keys read through that converter are dropped rather than kept here.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Each sequence is appended through its property getter, so the text shows whatever
            // that type's ToString returns. A null reference appends nothing, which leaves just
            // the label on that line.
            StringBuilder sb = new StringBuilder();
            sb.Append("class GetSequences {\n");
            sb.Append("  Delete: ").Append(Delete).Append("\n");
            sb.Append("  Load: ").Append(Load).Append("\n");
            sb.Append("  Pause: ").Append(Pause).Append("\n");
            sb.Append("  Register: ").Append(Register).Append("\n");
            sb.Append("  RegisterMp: ").Append(RegisterMp).Append("\n");
            sb.Append("  Start: ").Append(Start).Append("\n");
            sb.Append("  Step: ").Append(Step).Append("\n");
            sb.Append("  Stop: ").Append(Stop).Append("\n");
            sb.Append("  Terminate: ").Append(Terminate).Append("\n");
            sb.Append("  Unload: ").Append(Unload).Append("\n");
            // Dictionary does not override ToString, so this line prints the collection's type
            // name rather than its keys and values.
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
            // No rules are checked, so validation of this model always succeeds with no results,
            // whatever the ten members hold.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type GetSequences
    /// </summary>
    public class GetSequencesJsonConverter : JsonConverter<GetSequences>
    {
        /// <summary>
        /// Deserializes json to <see cref="GetSequences"/>
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override GetSequences Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token is recorded so the loop ends only on the closer at
            // that same depth. Nested sequence objects close at deeper depths and must not stop
            // the loop.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or an array may start the value; any other token, including a JSON
            // null reaching this converter, raises JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            // The opening token type is kept so that only the matching closer type ends the loop.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // These locals stay in their default state when a key is absent or its value is JSON
            // null. The constructor then receives them unchanged, and Write later leaves such
            // members out.
            Option<OperationSequence> delete = default;
            Option<OperationSequence> load = default;
            Option<OperationSequence> pause = default;
            Option<OperationSequence> register = default;
            Option<OperationSequence> registerMp = default;
            Option<OperationSequence> start = default;
            Option<OperationSequence> step = default;
            Option<OperationSequence> stop = default;
            Option<OperationSequence> terminate = default;
            Option<OperationSequence> unload = default;

            // Each pass advances one token. Values handed to JsonSerializer below are consumed
            // whole, so the loop resumes after them.
            while (utf8JsonReader.Read())
            {
                // For an object at depth 0, its own EndObject is also at depth 0, while a nested
                // sequence's EndObject is at depth 1 or more and is passed over.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // When the start token is an array, property names of objects inside it sit at
                // least two levels deeper. None pass the depth test below, so every member stays
                // default.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only direct members are considered: for an object at depth 0 its keys are at
                // depth 1. Keys inside nested values, or inside an unknown key's value, sit deeper
                // and are ignored. This is why unknown values need no explicit skip.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    // The key is read before advancing, because after Read the reader points at
                    // the value and no longer at the name.
                    string? localVarJsonPropertyName = utf8JsonReader.GetString();
                    // This moves the reader onto the value token, which the switch then inspects.
                    utf8JsonReader.Read();

                    // Matching is exact and case-sensitive. If a key occurs twice, the later value
                    // replaces the earlier one.
                    switch (localVarJsonPropertyName)
                    {
                        // Every case follows the same pattern: a JSON null is treated like an
                        // absent key, and anything else is handed to the serializer.
                        case "delete":
                            // Here continue leaves the switch and starts the next loop pass. The
                            // local stays default, so {"delete": null} ends up the same as
                            // omitting "delete".
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // Deserialize consumes the whole nested value and leaves the reader on
                            // its last token, which is deeper than currentDepth and so does not
                            // end the loop. The ! only silences the nullability warning, so a null
                            // result is still wrapped and is caught by the check after the loop.
                            delete = new Option<OperationSequence>(JsonSerializer.Deserialize<OperationSequence>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "load":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // Same handling as "delete", filling the load slot.
                            load = new Option<OperationSequence>(JsonSerializer.Deserialize<OperationSequence>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "pause":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // Same handling, filling the pause slot.
                            pause = new Option<OperationSequence>(JsonSerializer.Deserialize<OperationSequence>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "register":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // Same handling, filling the register slot.
                            register = new Option<OperationSequence>(JsonSerializer.Deserialize<OperationSequence>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "registerMp":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // Same handling; the key "registerMp" must match exactly, capital M
                            // included.
                            registerMp = new Option<OperationSequence>(JsonSerializer.Deserialize<OperationSequence>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "start":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // Same handling, filling the start slot.
                            start = new Option<OperationSequence>(JsonSerializer.Deserialize<OperationSequence>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "step":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // Same handling, filling the step slot.
                            step = new Option<OperationSequence>(JsonSerializer.Deserialize<OperationSequence>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "stop":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // Same handling, filling the stop slot.
                            stop = new Option<OperationSequence>(JsonSerializer.Deserialize<OperationSequence>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "terminate":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // Same handling, filling the terminate slot.
                            terminate = new Option<OperationSequence>(JsonSerializer.Deserialize<OperationSequence>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "unload":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // Same handling, filling the unload slot.
                            unload = new Option<OperationSequence>(JsonSerializer.Deserialize<OperationSequence>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        // Any other key is ignored here. Its value's tokens are read by the loop
                        // and dropped, because nested names fail the depth test.
                        default:
                            break;
                    }
                }
            }

            // Null tokens were skipped above, so this check fires only when deserializing a
            // non-null value still produced null. It throws ArgumentNullException, not
            // JsonException, so a caller catching only JsonException will not catch it.
            if (delete.IsSet && delete.Value == null)
                throw new ArgumentNullException(nameof(delete), "Property is not nullable for class GetSequences.");

            // Same check for load.
            if (load.IsSet && load.Value == null)
                throw new ArgumentNullException(nameof(load), "Property is not nullable for class GetSequences.");

            // Same check for pause.
            if (pause.IsSet && pause.Value == null)
                throw new ArgumentNullException(nameof(pause), "Property is not nullable for class GetSequences.");

            // Same check for register.
            if (register.IsSet && register.Value == null)
                throw new ArgumentNullException(nameof(register), "Property is not nullable for class GetSequences.");

            // Same check for registerMp.
            if (registerMp.IsSet && registerMp.Value == null)
                throw new ArgumentNullException(nameof(registerMp), "Property is not nullable for class GetSequences.");

            // Same check for start.
            if (start.IsSet && start.Value == null)
                throw new ArgumentNullException(nameof(start), "Property is not nullable for class GetSequences.");

            // Same check for step.
            if (step.IsSet && step.Value == null)
                throw new ArgumentNullException(nameof(step), "Property is not nullable for class GetSequences.");

            // Same check for stop.
            if (stop.IsSet && stop.Value == null)
                throw new ArgumentNullException(nameof(stop), "Property is not nullable for class GetSequences.");

            // Same check for terminate.
            if (terminate.IsSet && terminate.Value == null)
                throw new ArgumentNullException(nameof(terminate), "Property is not nullable for class GetSequences.");

            // Same check for unload, the last of the ten.
            if (unload.IsSet && unload.Value == null)
                throw new ArgumentNullException(nameof(unload), "Property is not nullable for class GetSequences.");

            // Members that were never set reach the constructor in their default state. A later
            // Write therefore omits them again, which keeps absent keys absent across a round
            // trip.
            return new GetSequences(delete, load, pause, register, registerMp, start, step, stop, terminate, unload);
        }

        /// <summary>
        /// Serializes a <see cref="GetSequences"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="getSequences"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, GetSequences getSequences, JsonSerializerOptions jsonSerializerOptions)
        {
            // Write supplies the braces and WriteProperties supplies the members. Because
            // WriteProperties is public, it can also emit these members into an object a caller
            // has already opened.
            writer.WriteStartObject();

            // Any exception from WriteProperties propagates out of this call, and the closing
            // brace below is not written.
            WriteProperties(writer, getSequences, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="GetSequences"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="getSequences"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, GetSequences getSequences, JsonSerializerOptions jsonSerializerOptions)
        {
            // All ten null checks run before any property is written. If an Option is set but
            // holds null, the method throws before emitting anything itself.
            if (getSequences.DeleteOption.IsSet && getSequences.Delete == null)
                throw new ArgumentNullException(nameof(getSequences.Delete), "Property is required for class GetSequences.");

            // Same check for load.
            if (getSequences.LoadOption.IsSet && getSequences.Load == null)
                throw new ArgumentNullException(nameof(getSequences.Load), "Property is required for class GetSequences.");

            // Same check for pause.
            if (getSequences.PauseOption.IsSet && getSequences.Pause == null)
                throw new ArgumentNullException(nameof(getSequences.Pause), "Property is required for class GetSequences.");

            // Same check for register.
            if (getSequences.RegisterOption.IsSet && getSequences.Register == null)
                throw new ArgumentNullException(nameof(getSequences.Register), "Property is required for class GetSequences.");

            // Same check for registerMp.
            if (getSequences.RegisterMpOption.IsSet && getSequences.RegisterMp == null)
                throw new ArgumentNullException(nameof(getSequences.RegisterMp), "Property is required for class GetSequences.");

            // Same check for start.
            if (getSequences.StartOption.IsSet && getSequences.Start == null)
                throw new ArgumentNullException(nameof(getSequences.Start), "Property is required for class GetSequences.");

            // Same check for step.
            if (getSequences.StepOption.IsSet && getSequences.Step == null)
                throw new ArgumentNullException(nameof(getSequences.Step), "Property is required for class GetSequences.");

            // Same check for stop.
            if (getSequences.StopOption.IsSet && getSequences.Stop == null)
                throw new ArgumentNullException(nameof(getSequences.Stop), "Property is required for class GetSequences.");

            // Same check for terminate.
            if (getSequences.TerminateOption.IsSet && getSequences.Terminate == null)
                throw new ArgumentNullException(nameof(getSequences.Terminate), "Property is required for class GetSequences.");

            // Same check for unload; past this point every set Option holds a non-null sequence.
            if (getSequences.UnloadOption.IsSet && getSequences.Unload == null)
                throw new ArgumentNullException(nameof(getSequences.Unload), "Property is required for class GetSequences.");

            // Members are written only when set, so unset ones are left out rather than written as
            // null. The output order is fixed from delete to unload, whatever order the input had.
            if (getSequences.DeleteOption.IsSet)
            {
                writer.WritePropertyName("delete");
                // The same serializer options are passed on, so any converter registered for
                // OperationSequence in them shapes the nested value.
                JsonSerializer.Serialize(writer, getSequences.Delete, jsonSerializerOptions);
            }
            if (getSequences.LoadOption.IsSet)
            {
                writer.WritePropertyName("load");
                // Same pattern for load.
                JsonSerializer.Serialize(writer, getSequences.Load, jsonSerializerOptions);
            }
            if (getSequences.PauseOption.IsSet)
            {
                writer.WritePropertyName("pause");
                // Same pattern for pause.
                JsonSerializer.Serialize(writer, getSequences.Pause, jsonSerializerOptions);
            }
            if (getSequences.RegisterOption.IsSet)
            {
                writer.WritePropertyName("register");
                // Same pattern for register.
                JsonSerializer.Serialize(writer, getSequences.Register, jsonSerializerOptions);
            }
            if (getSequences.RegisterMpOption.IsSet)
            {
                writer.WritePropertyName("registerMp");
                // Same pattern for registerMp.
                JsonSerializer.Serialize(writer, getSequences.RegisterMp, jsonSerializerOptions);
            }
            if (getSequences.StartOption.IsSet)
            {
                writer.WritePropertyName("start");
                // Same pattern for start.
                JsonSerializer.Serialize(writer, getSequences.Start, jsonSerializerOptions);
            }
            if (getSequences.StepOption.IsSet)
            {
                writer.WritePropertyName("step");
                // Same pattern for step.
                JsonSerializer.Serialize(writer, getSequences.Step, jsonSerializerOptions);
            }
            if (getSequences.StopOption.IsSet)
            {
                writer.WritePropertyName("stop");
                // Same pattern for stop.
                JsonSerializer.Serialize(writer, getSequences.Stop, jsonSerializerOptions);
            }
            if (getSequences.TerminateOption.IsSet)
            {
                writer.WritePropertyName("terminate");
                // Same pattern for terminate.
                JsonSerializer.Serialize(writer, getSequences.Terminate, jsonSerializerOptions);
            }
            if (getSequences.UnloadOption.IsSet)
            {
                writer.WritePropertyName("unload");
                // Same pattern for unload, the last property written.
                JsonSerializer.Serialize(writer, getSequences.Unload, jsonSerializerOptions);
            }
        }
    }
}
