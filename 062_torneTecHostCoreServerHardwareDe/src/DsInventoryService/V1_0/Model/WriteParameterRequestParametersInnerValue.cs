/*
 * Holds a parameter value that is one of an int, a bool, a decimal or a string, and reads it from
 * JSON by trying those four types on the same token in that order. Each internal constructor sets
 * exactly one of the four nullable properties, so a value produced by reading has just one of them
 * non-null. A bare token is resolved at once. For an object or array, a copy of the reader scans
 * ahead, and then the caller's reader is advanced to the matching closing token. Writing emits a
 * JSON object whose members come from WriteProperties.
 */
using System.Text.Json;
using System.Text.Json.Serialization;


using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Collections;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;

#pragma warning disable 1591

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model
{
    public class WriteParameterRequestParametersInnerValue : IValidatableObject
    {
        /// <summary>
        /// Not touched by the converter in this file. ToString prints only this dictionary, not the
        /// four value properties.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Initializes a new instance of the <see cref="WriteParameterRequestParametersInnerValue" /> class.
        /// </summary>
        /// <param name="int"></param>
        internal WriteParameterRequestParametersInnerValue(int @int)
        {
            Int = @int;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WriteParameterRequestParametersInnerValue" /> class.
        /// </summary>
        /// <param name="bool"></param>
        internal WriteParameterRequestParametersInnerValue(bool @bool)
        {
            Bool = @bool;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WriteParameterRequestParametersInnerValue" /> class.
        /// </summary>
        /// <param name="decimal"></param>
        internal WriteParameterRequestParametersInnerValue(decimal @decimal)
        {
            Decimal = @decimal;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WriteParameterRequestParametersInnerValue" /> class.
        /// </summary>
        /// <param name="string"></param>
        internal WriteParameterRequestParametersInnerValue(string @string)
        {
            String = @string;
        }

        /// <summary>
        /// Gets or Sets Int
        /// </summary>
        public int? Int { get; set; }

        /// <summary>
        /// Gets or Sets Bool
        /// </summary>
        public bool? Bool { get; set; }

        /// <summary>
        /// Gets or Sets Decimal
        /// </summary>
        public decimal? Decimal { get; set; }

        /// <summary>
        /// Gets or Sets String
        /// </summary>
        public string String { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class WriteParameterRequestParametersInnerValue {\n");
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
            // Validation adds no rules, so any combination of the four properties passes,
            // including all of them null after a setter clears one.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="WriteParameterRequestParametersInnerValue" />
    /// </summary>
    public class WriteParameterRequestParametersInnerValueJsonConverter : JsonConverter<WriteParameterRequestParametersInnerValue>
    {
        /// <summary>
        /// Returns a <see cref="WriteParameterRequestParametersInnerValue" /> from the Json object
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override WriteParameterRequestParametersInnerValue Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Recorded for the depth tests of the object path. An object opened at depth 2 closes
            // at depth 2 and has its own names at depth 3.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // A bare number, boolean or string token is read from copies of the reader, so the
            // caller's reader stays on that token.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            {
                // The int attempt runs first. A token that reads as an int, say 7, becomes Int = 7
                // and never reaches the bool, decimal or string attempts.
                Utf8JsonReader utf8JsonReaderInt = utf8JsonReader;
                ClientUtils.TryDeserialize(ref utf8JsonReaderInt, jsonSerializerOptions, out int? primitiveInt);
                if (primitiveInt != null)
                    return new WriteParameterRequestParametersInnerValue(primitiveInt.Value);

                // Reached only when the int attempt gave null; this copy again starts on the
                // original token.
                Utf8JsonReader utf8JsonReaderBool = utf8JsonReader;
                ClientUtils.TryDeserialize(ref utf8JsonReaderBool, jsonSerializerOptions, out bool? primitiveBool);
                if (primitiveBool != null)
                    return new WriteParameterRequestParametersInnerValue(primitiveBool.Value);

                // Decimal is tried after int and bool, so it receives only the numeric tokens the
                // int attempt did not turn into a value.
                Utf8JsonReader utf8JsonReaderDecimal = utf8JsonReader;
                ClientUtils.TryDeserialize(ref utf8JsonReaderDecimal, jsonSerializerOptions, out decimal? primitiveDecimal);
                if (primitiveDecimal != null)
                    return new WriteParameterRequestParametersInnerValue(primitiveDecimal.Value);

                // String comes last, so it only sees tokens that none of the three earlier
                // attempts turned into a value.
                Utf8JsonReader utf8JsonReaderString = utf8JsonReader;
                ClientUtils.TryDeserialize(ref utf8JsonReaderString, jsonSerializerOptions, out string? primitiveString);
                if (primitiveString != null)
                    return new WriteParameterRequestParametersInnerValue(primitiveString);

                // No attempt produced a value, so the token cannot be represented by this type and
                // reading fails.
                throw new JsonException();
            }

            // Kept so each loop below stops only on a closing token that matches the value's
            // opening one.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Filled by the object path below. They decide the result with the same int, bool,
            // decimal, string precedence as the bare-token path.
            int? @int = default;
            bool? @bool = default;
            decimal? @decimal = default;
            string? @string = default;

            // Being a struct copy, this reader can scan ahead while the caller's reader stays on
            // the opening token for the second loop.
            Utf8JsonReader utf8JsonReaderOuter = utf8JsonReader;
        
            while (utf8JsonReaderOuter.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReaderOuter.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReaderOuter.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReaderOuter.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReaderOuter.CurrentDepth)
                    break;

                // Only names one level below the opening token pass this test. For each one, the
                // four attempts read from fresh copies of the caller's reader, which still sits on
                // the opening token, and a later name's results overwrite an earlier one's.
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

            // Moves the caller's reader to the closing token at currentDepth. System.Text.Json
            // expects a converter to finish on the last token of the value it read, and reports an
            // error otherwise.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? localVarJsonPropertyName = utf8JsonReader.GetString();
                    // Steps past each top-level name onto its value; any nested tokens are passed
                    // by later turns of the loop.
                    utf8JsonReader.Read();
                }
            }

            // The first set candidate wins, so if both int and decimal were filled, the result
            // carries only Int and Decimal stays null.
            if (@int != null)
                return new WriteParameterRequestParametersInnerValue(@int.Value);

            if (@bool != null)
                return new WriteParameterRequestParametersInnerValue(@bool.Value);

            if (@decimal != null)
                return new WriteParameterRequestParametersInnerValue(@decimal.Value);

            if (@string != null)
                return new WriteParameterRequestParametersInnerValue(@string);

            // Reached when no candidate was filled. For example, an empty object {} has no names,
            // so its scan runs no attempts.
            throw new JsonException();
        }

        /// <summary>
        /// Serializes a <see cref="WriteParameterRequestParametersInnerValue" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="writeParameterRequestParametersInnerValue"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, WriteParameterRequestParametersInnerValue writeParameterRequestParametersInnerValue, JsonSerializerOptions jsonSerializerOptions)
        {
            // The braces are written here, and WriteProperties is left to supply only the members
            // between them.
            writer.WriteStartObject();
            WriteProperties(writer, writeParameterRequestParametersInnerValue, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="WriteParameterRequestParametersInnerValue" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="writeParameterRequestParametersInnerValue"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, WriteParameterRequestParametersInnerValue writeParameterRequestParametersInnerValue, JsonSerializerOptions jsonSerializerOptions)
        {
        }
    }
}

#pragma warning restore 1591
