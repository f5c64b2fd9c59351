/*
 * Converts GeneralInformationCapabilities to and from JSON by hand with the System.Text.Json
 * reader and writer. Read walks the tokens of one object, picks out the direct child property
 * "dataset", maps its string to the enum and builds the model through its constructor. Write opens
 * an object and hands off to WriteProperties, so the property body can also be written on its own.
 * A dataset that is missing or given as JSON null stays unset and is left out again on write.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using download = torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// A Json converter for type <see cref="GeneralInformationCapabilities" />
    /// </summary>
    public class GeneralInformationCapabilitiesJsonConverter : JsonConverter<GeneralInformationCapabilities>
    {
        /// <summary>
        /// Returns a GeneralInformationCapabilities from the Json object
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public override GeneralInformationCapabilities Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token marks where this value ends and which property names
            // belong to it; direct children sit exactly one level deeper.
            int currentDepth = utf8JsonReader.CurrentDepth;
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            download.Option<GeneralInformationCapabilities.DatasetEnum?> dataset = default;

            while (utf8JsonReader.Read())
            {
                // Stops only at the end token at the starting depth, so nested objects or arrays
                // inside unknown properties do not end the loop early.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? localVarPropertyName = utf8JsonReader.GetString();
                    // Advances from the property name to its value token before the switch reads
                    // it.
                    utf8JsonReader.Read();

                    switch (localVarPropertyName)
                    {
                        case "dataset":
                            string? datasetRawValue = utf8JsonReader.GetString();
                            // A JSON null leaves dataset unset. Any other string is wrapped even
                            // when it matches neither "sc" nor "mc"; in that case the option holds
                            // null, e.g. "xc" becomes set-with-null.
                            if (datasetRawValue != null)
                                dataset = new download.Option<GeneralInformationCapabilities.DatasetEnum?>(GeneralInformationCapabilities.DatasetEnumFromStringOrDefault(datasetRawValue));
                            break;
                        default:
                            break;
                    }
                }
            }

            // That set-with-null case becomes an ArgumentNullException here, so an unrecognised
            // dataset string fails the read instead of being dropped.
            if (dataset.IsSet && dataset.Value == null)
                throw new ArgumentNullException(nameof(dataset), "Property is not nullable for class GeneralInformationCapabilities.");

            return new GeneralInformationCapabilities(dataset);
        }

        /// <summary>
        /// Serializes a GeneralInformationCapabilities
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="generalInformationCapabilities"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, GeneralInformationCapabilities generalInformationCapabilities, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, generalInformationCapabilities, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of GeneralInformationCapabilities
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="generalInformationCapabilities"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, GeneralInformationCapabilities generalInformationCapabilities, JsonSerializerOptions jsonSerializerOptions)
        {

            // Writes "dataset" only when the option is set and holds a value, e.g. Mc becomes
            // "dataset":"mc"; otherwise the object is written with no properties.
            if (generalInformationCapabilities.DatasetOption.IsSet && generalInformationCapabilities.Dataset != null)
            {
                var datasetRawValue = GeneralInformationCapabilities.DatasetEnumToJsonValue(generalInformationCapabilities.DatasetOption.Value!.Value);
                writer.WriteString("dataset", datasetRawValue);
            }
        }
    }
}
