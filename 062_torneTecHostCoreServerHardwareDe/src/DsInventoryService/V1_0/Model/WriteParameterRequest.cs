/*
 * Models a request body that carries a list of parameter writes, and converts it to and from JSON
 * by hand. Read walks the tokens of one object and picks out the top-level parameters property. It
 * deserializes that property as a list of WriteParameterRequestParametersInner and rejects input
 * where it is missing or null. Write emits an object with that single property and refuses a null
 * list.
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
    public class WriteParameterRequest : IValidatableObject
    {
        /// <summary>
        /// Declared for unknown JSON members, but the converter in this file builds the object from
        /// the parameters list only and leaves this dictionary empty. ToString still prints it.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Initializes a new instance of the <see cref="WriteParameterRequest" /> class.
        /// </summary>
        /// <param name="parameters"></param>
        [JsonConstructor]
        public WriteParameterRequest(List<WriteParameterRequestParametersInner> parameters)
        {
            // The list reference is stored as given, so later changes the caller makes to that
            // list show through Parameters.
            Parameters = parameters;
        }

        /// <summary>
        /// Gets or Sets Parameters
        /// </summary>
        [JsonPropertyName("parameters")]
        public List<WriteParameterRequestParametersInner> Parameters { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class WriteParameterRequest {\n");
            sb.Append("  Parameters: ").Append(Parameters).Append("\n");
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
            // Yields an empty sequence, so validation through IValidatableObject never reports an
            // error for this type.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="WriteParameterRequest" />
    /// </summary>
    public class WriteParameterRequestJsonConverter : JsonConverter<WriteParameterRequest>
    {
        /// <summary>
        /// Deserializes json to <see cref="WriteParameterRequest" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override WriteParameterRequest Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Top-level names of this object are at currentDepth + 1, and its closing EndObject
            // comes back at currentDepth. For example, an object opened at depth 1 has its names
            // at depth 2.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Anything but an object or array is rejected at once. An array gets through but holds
            // no property names at the checked depth, so it ends with parameters unset and the
            // ArgumentException below.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<List<WriteParameterRequestParametersInner>?> parameters = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth )
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth )
                    break;

                // Nested names, such as those inside the value of an unknown property, fail this
                // depth test and are passed over as the loop walks through them.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves from the name onto its value token, which the switch then reads.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "parameters":
                            // A null token skips the assignment, so parameters keeps its default
                            // and a JSON null is reported by the same check as an absent property.
                            // Deserialize consumes the whole array and leaves the reader on its
                            // EndArray.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                parameters = new Option<List<WriteParameterRequestParametersInner>?>(JsonSerializer.Deserialize<List<WriteParameterRequestParametersInner>?>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        default:
                            // Unknown properties are dropped. If their value is an object or
                            // array, the loop steps through its tokens without matching any of
                            // them.
                            break;
                    }
                }
            }

            if (!parameters.IsSet)
                throw new ArgumentException("Property is required for class WriteParameterRequest.", nameof(parameters));

            if (parameters.IsSet && parameters.Value == null)
                throw new ArgumentNullException(nameof(parameters), "Property is not nullable for class WriteParameterRequest.");

            // Both checks above have passed when this line is reached, so the null-forgiving
            // operator matches the actual state.
            return new WriteParameterRequest(parameters.Value!);
        }

        /// <summary>
        /// Serializes a <see cref="WriteParameterRequest" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="writeParameterRequest"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, WriteParameterRequest writeParameterRequest, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            WriteProperties(writer, writeParameterRequest, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="WriteParameterRequest" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="writeParameterRequest"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, WriteParameterRequest writeParameterRequest, JsonSerializerOptions jsonSerializerOptions)
        {
            // A null list fails before the property name is written. An empty list passes this
            // check and is written as [].
            if (writeParameterRequest.Parameters == null)
                throw new ArgumentNullException(nameof(writeParameterRequest.Parameters), "Property is required for class WriteParameterRequest.");

            writer.WritePropertyName("parameters");
            // Elements go through the serializer with the caller's options, so any converters
            // registered there apply to each WriteParameterRequestParametersInner.
            JsonSerializer.Serialize(writer, writeParameterRequest.Parameters, jsonSerializerOptions);
        }
    }
}

#pragma warning restore 1591
