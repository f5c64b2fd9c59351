/*
 * Reads a ParameterValue from JSON by trying to read the same token as an int, a bool, a decimal
 * and a string. It builds the value from the first of these that yields a result, so int wins over
 * decimal and both win over string. An object or array is first scanned by a copy of the reader,
 * and then the caller's reader is moved separately to the matching closing token. Writing emits a
 * JSON object whose members come from WriteProperties.
 */
using System.Text.Json;
using System.Text.Json.Serialization;


using System.ComponentModel.DataAnnotations;
using System.Text;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;

#pragma warning disable 1591

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model
{
    /// <summary>
    /// Converts <see cref="ParameterValue" />
    /// </summary>
    public class ParameterValueJsonConverter : JsonConverter<ParameterValue>
    {
        /// <summary>
        /// Returns a <see cref="ParameterValue" /> from the Json object
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override ParameterValue Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token. The token that closes this value comes back at the same
            // depth, while top-level property names sit one level deeper: StartObject at depth 2
            // gives names at depth 3.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Each candidate stays null unless its attempt below fills it. The checks at the end
            // read them in int, bool, decimal, string order.
            int? @int = default;
            bool? @bool = default;
            decimal? @decimal = default;
            string? @string = default;

            // A bare number, boolean or string is read directly from the current token, which
            // is already the last token of the value.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            {
                // Utf8JsonReader is a struct, so each attempt gets its own copy starting on the
                // same token, and one attempt's read cannot shift where the next one begins.
                Utf8JsonReader utf8JsonReaderPrimitive0 = utf8JsonReader;
                ClientUtils.TryDeserialize(ref utf8JsonReaderPrimitive0, jsonSerializerOptions, out @int);
                Utf8JsonReader utf8JsonReaderPrimitive1 = utf8JsonReader;
                ClientUtils.TryDeserialize(ref utf8JsonReaderPrimitive1, jsonSerializerOptions, out @bool);
                Utf8JsonReader utf8JsonReaderPrimitive2 = utf8JsonReader;
                ClientUtils.TryDeserialize(ref utf8JsonReaderPrimitive2, jsonSerializerOptions, out @decimal);
                Utf8JsonReader utf8JsonReaderPrimitive3 = utf8JsonReader;
                ClientUtils.TryDeserialize(ref utf8JsonReaderPrimitive3, jsonSerializerOptions, out @string);

                // All four attempts have already run, so this chain alone sets precedence. A token
                // that gives both an int and a decimal becomes an int ParameterValue, and one that
                // gives none of the four raises JsonException.
                return @int != null ? new ParameterValue(@int.Value)
                    : @bool != null ? new ParameterValue(@bool.Value)
                    : @decimal != null ? new ParameterValue(@decimal.Value)
                    : @string != null ? new ParameterValue(@string)
                    : throw new JsonException();
            }

            // Remembered so the loops below stop only at a closing token of the same kind the
            // value opened with.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // This copy scans the value ahead and leaves the caller's reader on the opening token
            // for the second loop.
            Utf8JsonReader utf8JsonReaderOuter = utf8JsonReader;
        
            while (utf8JsonReaderOuter.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReaderOuter.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReaderOuter.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReaderOuter.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReaderOuter.CurrentDepth)
                    break;

                // Only property names directly inside the starting object pass this depth test.
                // For each one, the attempts read from copies of the caller's reader, which still
                // sits on the opening token, and a later name's results overwrite an earlier
                // one's.
                if (utf8JsonReaderOuter.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReaderOuter.CurrentDepth - 1)
                {
                    Utf8JsonReader utf8JsonReader0 = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReader0, jsonSerializerOptions, out @int);
                    Utf8JsonReader utf8JsonReader1 = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReader1, jsonSerializerOptions, out @bool);
                    Utf8JsonReader utf8JsonReader2 = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReader2, jsonSerializerOptions, out @decimal);
                    Utf8JsonReader utf8JsonReader3 = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReader3, jsonSerializerOptions, out @string);
                }
            }

            // Moves the caller's own reader to the closing token at currentDepth. System.Text.Json
            // expects a converter to finish on the last token of the value it read. Names met on
            // the way are read and not used.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? localVarJsonPropertyName = utf8JsonReader.GetString();
                    utf8JsonReader.Read();
                }
            }

            // Same int, bool, decimal, string precedence as the bare-token path. If no candidate
            // was filled, for example for an empty object {}, JsonException is thrown.
            if (@int != null)
                return new ParameterValue(@int.Value);

            if (@bool != null)
                return new ParameterValue(@bool.Value);

            if (@decimal != null)
                return new ParameterValue(@decimal.Value);

            if (@string != null)
                return new ParameterValue(@string);

            throw new JsonException();
        }

        /// <summary>
        /// Serializes a <see cref="ParameterValue" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="parameterValue"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, ParameterValue parameterValue, JsonSerializerOptions jsonSerializerOptions)
        {
            // WriteProperties writes members only, so the object braces are opened and closed here
            // around it.
            writer.WriteStartObject();
            WriteProperties(writer, parameterValue, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="ParameterValue" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="parameterValue"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, ParameterValue parameterValue, JsonSerializerOptions jsonSerializerOptions)
        {
        }
    }
}

#pragma warning restore 1591
