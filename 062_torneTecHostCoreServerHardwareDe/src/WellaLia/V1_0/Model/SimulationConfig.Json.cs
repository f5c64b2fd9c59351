/*
 * Converts SimulationConfig to and from JSON with System.Text.Json, treating each of its ten
 * properties as optional. Read walks the tokens of one object and fills an Option for each known
 * property only when its value token is not null. It hands nested accelerationFactor and time
 * values to the serializer, then passes all ten Options to the SimulationConfig constructor. Write
 * opens an object and delegates to WriteProperties, which emits only the properties whose Option
 * is set, under the same names Read accepts, so an unset property is omitted rather than written
 * as null.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// The configuration of the simulation
    /// </summary>
    public class SimulationConfigJsonConverter : JsonConverter<SimulationConfig>
    {
        /// <summary>
        /// Deserializes json to <see cref="SimulationConfig"/>
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns><see cref="SimulationConfig"/></returns>
        public override SimulationConfig Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token. The loop compares against it so that only direct child
            // property names are read and only the matching closing token ends the loop, which
            // also holds when this object is nested inside a larger document.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Any other starting token raises JsonException before anything is read.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            // Remembered so the loop knows whether to stop at EndObject or EndArray. An array
            // start is accepted, but property names inside array elements sit two levels deeper
            // and never match, so an array yields a config with every Option unset.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each Option starts unset and becomes set only when its property appears with a
            // non-null value, so the result separates given properties from absent or null ones.
            Option<SimulationFactor?> accelerationFactor = default;
            Option<bool?> busLog = default;
            Option<SimulationTime?> currentTime = default;
            Option<bool?> eventTrace = default;
            Option<SimulationTime?> pauseTime = default;
            Option<bool?> simLog = default;
            Option<ApplicationProcessState?> state = default;
            Option<SimulationTime?> stepTime = default;
            Option<SimulationTime?> stopTime = default;
            Option<bool?> xcpLog = default;

            // Each Read advances one token; the loop also ends when the input runs out.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Names deeper than one level below the start belong to nested values, such as the
                // fields inside accelerationFactor or inside an unknown property's object, and are
                // passed over.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves from the property name onto its value, so the cases below see the
                    // value token.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "accelerationFactor":
                            // JsonSerializer.Deserialize consumes the whole nested object and
                            // leaves the reader on its closing token, so the outer loop resumes
                            // from there using the caller's options.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                accelerationFactor = new Option<SimulationFactor?>(JsonSerializer.Deserialize<SimulationFactor>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "busLog":
                            // GetBoolean throws InvalidOperationException when the token is not
                            // true or false, so a string such as "true" is rejected rather than
                            // converted.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                busLog = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "currentTime":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                currentTime = new Option<SimulationTime?>(JsonSerializer.Deserialize<SimulationTime>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "eventTrace":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                eventTrace = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "pauseTime":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                pauseTime = new Option<SimulationTime?>(JsonSerializer.Deserialize<SimulationTime>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "simLog":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                simLog = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "state":
                            // There is no null-token guard here, because GetString returns null
                            // for a JSON null, which leaves state unset. A number or boolean makes
                            // GetString throw InvalidOperationException. A string is mapped
                            // through ApplicationProcessStateValueConverter, and if that mapping
                            // yields null, the set-but-null check after the loop throws.
                            string? stateRawValue = utf8JsonReader.GetString();
                            if (stateRawValue != null)
                                state = new Option<ApplicationProcessState?>(ApplicationProcessStateValueConverter.FromStringOrDefault(stateRawValue));
                            break;
                        case "stepTime":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                stepTime = new Option<SimulationTime?>(JsonSerializer.Deserialize<SimulationTime>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "stopTime":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                stopTime = new Option<SimulationTime?>(JsonSerializer.Deserialize<SimulationTime>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "xcpLog":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                xcpLog = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        // Unknown properties are ignored and not stored. If their value is an
                        // object or array, the loop steps through its tokens, and the depth check
                        // keeps its inner names from matching.
                        default:
                            break;
                    }
                }
            }

            // A property that is present must carry a value. Since null tokens leave an Option
            // unset, absent and JSON-null properties both pass these checks.
            if (accelerationFactor.IsSet && accelerationFactor.Value == null)
                throw new ArgumentNullException(nameof(accelerationFactor), "Property is not nullable for class SimulationConfig.");

            if (busLog.IsSet && busLog.Value == null)
                throw new ArgumentNullException(nameof(busLog), "Property is not nullable for class SimulationConfig.");

            if (currentTime.IsSet && currentTime.Value == null)
                throw new ArgumentNullException(nameof(currentTime), "Property is not nullable for class SimulationConfig.");

            if (eventTrace.IsSet && eventTrace.Value == null)
                throw new ArgumentNullException(nameof(eventTrace), "Property is not nullable for class SimulationConfig.");

            if (pauseTime.IsSet && pauseTime.Value == null)
                throw new ArgumentNullException(nameof(pauseTime), "Property is not nullable for class SimulationConfig.");

            if (simLog.IsSet && simLog.Value == null)
                throw new ArgumentNullException(nameof(simLog), "Property is not nullable for class SimulationConfig.");

            if (state.IsSet && state.Value == null)
                throw new ArgumentNullException(nameof(state), "Property is not nullable for class SimulationConfig.");

            if (stepTime.IsSet && stepTime.Value == null)
                throw new ArgumentNullException(nameof(stepTime), "Property is not nullable for class SimulationConfig.");

            if (stopTime.IsSet && stopTime.Value == null)
                throw new ArgumentNullException(nameof(stopTime), "Property is not nullable for class SimulationConfig.");

            if (xcpLog.IsSet && xcpLog.Value == null)
                throw new ArgumentNullException(nameof(xcpLog), "Property is not nullable for class SimulationConfig.");

            // Unset Options reach the constructor unchanged, so a later Write omits exactly the
            // properties that were absent or null here. Example: {"busLog":true,"state":null}
            // produces a config with only BusLog set, to true.
            return new SimulationConfig(accelerationFactor, busLog, currentTime, eventTrace, pauseTime, simLog, state, stepTime, stopTime, xcpLog);
        }

        /// <summary>
        /// Serializes a <see cref="SimulationConfig"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="simulationConfig"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, SimulationConfig simulationConfig, JsonSerializerOptions jsonSerializerOptions)
        {
            // An object is always produced; with every Option unset the output is {}.
            writer.WriteStartObject();

            WriteProperties(writer, simulationConfig, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="SimulationConfig"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="simulationConfig"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, SimulationConfig simulationConfig, JsonSerializerOptions jsonSerializerOptions)
        {
            // All checks run before the first property is written, so a failure leaves only the
            // opening brace that Write already emitted. Only the five object-typed properties are
            // checked here.
            if(simulationConfig.AccelerationFactorOption.IsSet && simulationConfig.AccelerationFactor == null)
                throw new ArgumentNullException(nameof(simulationConfig.AccelerationFactor), "Property is required for class SimulationConfig.");

            if(simulationConfig.CurrentTimeOption.IsSet && simulationConfig.CurrentTime == null)
                throw new ArgumentNullException(nameof(simulationConfig.CurrentTime), "Property is required for class SimulationConfig.");

            if(simulationConfig.PauseTimeOption.IsSet && simulationConfig.PauseTime == null)
                throw new ArgumentNullException(nameof(simulationConfig.PauseTime), "Property is required for class SimulationConfig.");

            if(simulationConfig.StepTimeOption.IsSet && simulationConfig.StepTime == null)
                throw new ArgumentNullException(nameof(simulationConfig.StepTime), "Property is required for class SimulationConfig.");

            if(simulationConfig.StopTimeOption.IsSet && simulationConfig.StopTime == null)
                throw new ArgumentNullException(nameof(simulationConfig.StopTime), "Property is required for class SimulationConfig.");

            // Properties are written in the same fixed order as Read's cases, although Read does
            // not depend on order.
            if (simulationConfig.AccelerationFactorOption.IsSet)
            {
                writer.WritePropertyName("accelerationFactor");
                JsonSerializer.Serialize(writer, simulationConfig.AccelerationFactor, jsonSerializerOptions);
            }
            if (simulationConfig.BusLogOption.IsSet)
                writer.WriteBoolean("busLog", simulationConfig.BusLogOption.Value!.Value);

            if (simulationConfig.CurrentTimeOption.IsSet)
            {
                writer.WritePropertyName("currentTime");
                JsonSerializer.Serialize(writer, simulationConfig.CurrentTime, jsonSerializerOptions);
            }
            if (simulationConfig.EventTraceOption.IsSet)
                writer.WriteBoolean("eventTrace", simulationConfig.EventTraceOption.Value!.Value);

            if (simulationConfig.PauseTimeOption.IsSet)
            {
                writer.WritePropertyName("pauseTime");
                JsonSerializer.Serialize(writer, simulationConfig.PauseTime, jsonSerializerOptions);
            }
            if (simulationConfig.SimLogOption.IsSet)
                writer.WriteBoolean("simLog", simulationConfig.SimLogOption.Value!.Value);

            if (simulationConfig.StateOption.IsSet)
            {
                // State is written as the string produced by
                // ApplicationProcessStateValueConverter, the counterpart of the
                // FromStringOrDefault call in Read.
                var stateRawValue = ApplicationProcessStateValueConverter.ToJsonValue(simulationConfig.State!.Value);
                writer.WriteString("state", stateRawValue); 
            }

            if (simulationConfig.StepTimeOption.IsSet)
            {
                writer.WritePropertyName("stepTime");
                // Nested times go through the serializer with the caller's options, so their shape
                // comes from whatever converter those options resolve for SimulationTime.
                JsonSerializer.Serialize(writer, simulationConfig.StepTime, jsonSerializerOptions);
            }
            if (simulationConfig.StopTimeOption.IsSet)
            {
                writer.WritePropertyName("stopTime");
                JsonSerializer.Serialize(writer, simulationConfig.StopTime, jsonSerializerOptions);
            }
            if (simulationConfig.XcpLogOption.IsSet)
                writer.WriteBoolean("xcpLog", simulationConfig.XcpLogOption.Value!.Value);
        }
    }
}
