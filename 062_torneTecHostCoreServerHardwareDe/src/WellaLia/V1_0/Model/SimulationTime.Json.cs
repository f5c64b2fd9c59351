/*
 * Converts SimulationTime to and from a JSON object carrying an infinity flag and a nanoseconds
 * count, both required when reading. Read walks one object's direct properties and keeps
 * recognised values in Options. It rejects missing or null ones and builds the model through its
 * constructor. Write wraps WriteProperties in an object and always writes both values.
 * SimulationConfig's converter hands currentTime, pauseTime, stepTime and stopTime to the
 * serializer, which uses this converter when it is registered in the options.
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
    /// The simulation time
    /// </summary>
    public class SimulationTimeJsonConverter : JsonConverter<SimulationTime>
    {
        /// <summary>
        /// Deserializes json to <see cref="SimulationTime"/>
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns><see cref="SimulationTime"/></returns>
        public override SimulationTime Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Start depth. Only property names exactly one level deeper count, so fields of nested
            // values are skipped.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Any token other than an object or array start throws JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<bool?> infinity = default;
            Option<long?> nanoseconds = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // For an array start, the loop ends at the matching EndArray without finding
                // properties, and the required checks below then throw.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves onto the value token before the switch.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "infinity":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                infinity = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "nanoseconds":
                            // GetInt64 accepts only whole numbers that fit in a long, so
                            // 1500000000 is read as is. A value of 1.5 or one beyond long range
                            // throws FormatException, and a string throws
                            // InvalidOperationException.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                nanoseconds = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            // A JSON null leaves the Option unset, so {"infinity":false,"nanoseconds":null} is
            // reported here as a missing nanoseconds with ArgumentException.
            if (!infinity.IsSet)
                throw new ArgumentException("Property is required for class SimulationTime.", nameof(infinity));

            if (!nanoseconds.IsSet)
                throw new ArgumentException("Property is required for class SimulationTime.", nameof(nanoseconds));

            if (infinity.IsSet && infinity.Value == null)
                throw new ArgumentNullException(nameof(infinity), "Property is not nullable for class SimulationTime.");

            if (nanoseconds.IsSet && nanoseconds.Value == null)
                throw new ArgumentNullException(nameof(nanoseconds), "Property is not nullable for class SimulationTime.");

            // Values are unwrapped into the constructor's bool and long. Unknown input properties
            // are not carried into AdditionalProperties.
            return new SimulationTime(infinity.Value!.Value, nanoseconds.Value!.Value);
        }

        /// <summary>
        /// Serializes a <see cref="SimulationTime"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="simulationTime"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, SimulationTime simulationTime, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, simulationTime, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="SimulationTime"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="simulationTime"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, SimulationTime simulationTime, JsonSerializerOptions jsonSerializerOptions)
        {
            // No null or presence checks are needed because both properties are non-nullable. A
            // time with Infinity true still writes its nanoseconds value.
            writer.WriteBoolean("infinity", simulationTime.Infinity);

            writer.WriteNumber("nanoseconds", simulationTime.Nanoseconds);
        }
    }
}
