/*
 * Converts SimulationFactor to and from a JSON object with the two properties asFastAsPossible and
 * factor, both of which must be present and non-null when reading. Read scans one object for those
 * names at its own top level, collects them into Options and then calls the constructor. Write
 * opens an object and lets WriteProperties emit both values unconditionally. Unknown properties
 * are dropped by Read, and AdditionalProperties is neither filled nor written here.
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
    /// The time factor of the simulation
    /// </summary>
    public class SimulationFactorJsonConverter : JsonConverter<SimulationFactor>
    {
        /// <summary>
        /// Deserializes json to <see cref="SimulationFactor"/>
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns><see cref="SimulationFactor"/></returns>
        public override SimulationFactor Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token. Names are taken only one level below it, and the loop
            // stops at the matching closing token.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Anything other than an object or array start is rejected with JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<bool?> asFastAsPossible = default;
            Option<decimal?> factor = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // An array start is tolerated, but no property name inside it sits at the matched
                // depth, so both Options stay unset and the required checks below throw
                // ArgumentException.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Steps onto the value so the switch reads the value token.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "asFastAsPossible":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                asFastAsPossible = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "factor":
                            // GetDecimal reads the number as written, so 2.5 becomes 2.5m. A
                            // non-number token throws InvalidOperationException, and a number
                            // outside decimal range throws FormatException.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                factor = new Option<decimal?>(utf8JsonReader.GetDecimal());
                            break;
                        default:
                            break;
                    }
                }
            }

            // A JSON null never sets an Option, so a null value fails here as missing with
            // ArgumentException rather than in the ArgumentNullException checks below. For
            // example, {"asFastAsPossible":true,"factor":null} throws for factor.
            if (!asFastAsPossible.IsSet)
                throw new ArgumentException("Property is required for class SimulationFactor.", nameof(asFastAsPossible));

            if (!factor.IsSet)
                throw new ArgumentException("Property is required for class SimulationFactor.", nameof(factor));

            if (asFastAsPossible.IsSet && asFastAsPossible.Value == null)
                throw new ArgumentNullException(nameof(asFastAsPossible), "Property is not nullable for class SimulationFactor.");

            if (factor.IsSet && factor.Value == null)
                throw new ArgumentNullException(nameof(factor), "Property is not nullable for class SimulationFactor.");

            // Both Options hold values at this point, so the nullables are unwrapped into the
            // constructor's plain bool and decimal.
            return new SimulationFactor(asFastAsPossible.Value!.Value, factor.Value!.Value);
        }

        /// <summary>
        /// Serializes a <see cref="SimulationFactor"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="simulationFactor"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, SimulationFactor simulationFactor, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, simulationFactor, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="SimulationFactor"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="simulationFactor"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, SimulationFactor simulationFactor, JsonSerializerOptions jsonSerializerOptions)
        {
            // Both values are non-nullable on the model, so they are written every time without
            // presence or null checks.
            writer.WriteBoolean("asFastAsPossible", simulationFactor.AsFastAsPossible);

            writer.WriteNumber("factor", simulationFactor.Factor);
        }
    }
}
