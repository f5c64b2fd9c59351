/*
 * Models one parameter write as a required address string and a required value, with a converter
 * that reads and writes the pair by hand. Read scans the top-level properties of one object and
 * records each field in an Option. It then checks that both fields were seen and are non-null
 * before calling the constructor. Write checks the same two fields for null, then emits address as
 * a JSON string and value through the serializer.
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
    public class WriteParameterRequestParametersInner : IValidatableObject
    {
        /// <summary>
        /// Meant for unknown members, but the Read method here builds the object through the
        /// constructor only, so this dictionary stays empty after reading.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Initializes a new instance of the <see cref="WriteParameterRequestParametersInner" /> class.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="value"></param>
        [JsonConstructor]
        public WriteParameterRequestParametersInner(string address, WriteParameterRequestParametersInnerValue value)
        {
            // The constructor assigns without checks. A null address or value is caught only by
            // the converter, when reading or when writing.
            Address = address;
            Value = value;
        }

        /// <summary>
        /// Gets or Sets Address
        /// </summary>
        [JsonPropertyName("address")]
        public string Address { get; set; }

        /// <summary>
        /// Gets or Sets Value
        /// </summary>
        [JsonPropertyName("value")]
        public WriteParameterRequestParametersInnerValue Value { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class WriteParameterRequestParametersInner {\n");
            sb.Append("  Address: ").Append(Address).Append("\n");
            sb.Append("  Value: ").Append(Value).Append("\n");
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
            // Validation adds no rules here; the required and not-nullable checks live in the
            // converter.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="WriteParameterRequestParametersInner" />
    /// </summary>
    public class WriteParameterRequestParametersInnerJsonConverter : JsonConverter<WriteParameterRequestParametersInner>
    {
        /// <summary>
        /// Deserializes json to <see cref="WriteParameterRequestParametersInner" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override WriteParameterRequestParametersInner Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Used in the depth tests. With the object opened at depth 3, the address and value
            // names are at depth 4 and the closing EndObject is at depth 3.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Scalars fail here with JsonException. An array passes but never yields a name at the
            // tested depth, so it falls through to the missing-address error.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each Option starts at its default and is replaced only when its property is met. A
            // repeated property overwrites the earlier one.
            Option<string> address = default;
            Option<WriteParameterRequestParametersInnerValue?> value = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth )
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth )
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Steps onto the value token that the switch below reads.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "address":
                            // GetString returns null for a JSON null, which is stored as a set but
                            // null option and then rejected by the not-nullable check. A number or
                            // other non-string token makes GetString throw
                            // InvalidOperationException.
                            address = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "value":
                            // Unlike address, a null value token leaves the option unset. So
                            // {"address":"a","value":null} fails with the required-property error
                            // for value, not the not-nullable one.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                value = new Option<WriteParameterRequestParametersInnerValue?>(JsonSerializer.Deserialize<WriteParameterRequestParametersInnerValue?>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        default:
                            // Unknown members are ignored; names nested inside their values fail
                            // the depth test.
                            break;
                    }
                }
            }

            // Both presence checks run before either null check. So an object that is missing
            // value and has a null address reports the missing value first.
            if (!address.IsSet)
                throw new ArgumentException("Property is required for class WriteParameterRequestParametersInner.", nameof(address));

            if (!value.IsSet)
                throw new ArgumentException("Property is required for class WriteParameterRequestParametersInner.", nameof(value));

            if (address.IsSet && address.Value == null)
                throw new ArgumentNullException(nameof(address), "Property is not nullable for class WriteParameterRequestParametersInner.");

            if (value.IsSet && value.Value == null)
                throw new ArgumentNullException(nameof(value), "Property is not nullable for class WriteParameterRequestParametersInner.");

            // All four checks have passed by this point, so both null-forgiving operators hold.
            return new WriteParameterRequestParametersInner(address.Value!, value.Value!);
        }

        /// <summary>
        /// Serializes a <see cref="WriteParameterRequestParametersInner" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="writeParameterRequestParametersInner"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, WriteParameterRequestParametersInner writeParameterRequestParametersInner, JsonSerializerOptions jsonSerializerOptions)
        {
            // The braces come from here; WriteProperties writes only the two members between them.
            writer.WriteStartObject();
            WriteProperties(writer, writeParameterRequestParametersInner, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="WriteParameterRequestParametersInner" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="writeParameterRequestParametersInner"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, WriteParameterRequestParametersInner writeParameterRequestParametersInner, JsonSerializerOptions jsonSerializerOptions)
        {
            // Both null checks come before any member is written, so a failure leaves no
            // half-written property inside the object that Write already opened.
            if (writeParameterRequestParametersInner.Address == null)
                throw new ArgumentNullException(nameof(writeParameterRequestParametersInner.Address), "Property is required for class WriteParameterRequestParametersInner.");

            if (writeParameterRequestParametersInner.Value == null)
                throw new ArgumentNullException(nameof(writeParameterRequestParametersInner.Value), "Property is required for class WriteParameterRequestParametersInner.");

            // address always goes first, as a JSON string that the writer escapes as needed.
            writer.WriteString("address", writeParameterRequestParametersInner.Address);

            writer.WritePropertyName("value");
            // The value is handed to the serializer with the caller's options. Whatever converter
            // those options register for WriteParameterRequestParametersInnerValue decides its
            // JSON shape.
            JsonSerializer.Serialize(writer, writeParameterRequestParametersInner.Value, jsonSerializerOptions);
        }
    }
}

#pragma warning restore 1591
