/*
 * Reads and writes ApplicationProcessReference JSON by hand with System.Text.Json, using the same
 * token walk as the ApplicationProcess converter. Read collects id and url into Options, requires
 * both to be present and non-null, and passes them to the constructor. Write wraps WriteProperties
 * in an object, and WriteProperties rejects a null Url before writing id and then url.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// A Json converter for type <see cref="ApplicationProcessReference" />
    /// </summary>
    public class ApplicationProcessReferenceJsonConverter : JsonConverter<ApplicationProcessReference>
    {
        /// <summary>
        /// The method create an instance of type <see cref="ApplicationProcessReference"/> from the given Utf8JsonReader instance
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns><see cref="ApplicationProcessReference"/></returns>
        public override ApplicationProcessReference Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Top-level property names lie one level deeper than this starting depth; names inside
            // nested values are ignored by the depth test below.
            int currentDepth = utf8JsonReader.CurrentDepth;

            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            {
                throw new JsonException();
            }

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Client.Option<int?> id = default;
            Client.Option<string?> url = default;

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

                    switch (localVarJsonPropertyName)
                    {
                        case "id":
                            // A null id leaves the Option unset, so it is reported by the
                            // ArgumentException below as missing, not as a null value.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            id = new Client.Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "url":
                            // A null url is stored as set with a null value, so it passes the
                            // presence check and then fails the not-nullable check with
                            // ArgumentNullException.
                            url = new Client.Option<string?>(utf8JsonReader.GetString());
                            break;
                        // Other properties are skipped and are not copied into
                        // AdditionalProperties by this converter.
                        default:
                            break;
                    }
                }
            }

            if (!id.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcessReference.", "id");

            if (!url.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcessReference.", "url");

            if (id.IsSet && id.Value == null)
                throw new ArgumentNullException(nameof(id), "Property is not nullable for class ApplicationProcessReference.");

            if (url.IsSet && url.Value == null)
                throw new ArgumentNullException(nameof(url), "Property is not nullable for class ApplicationProcessReference.");

            return new ApplicationProcessReference(id.Value!.Value, url.Value!);
        }

        /// <summary>
        /// Serializes a <see cref="ApplicationProcessReference"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="applicationProcessReference"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, ApplicationProcessReference applicationProcessReference, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            WriteProperties(writer, applicationProcessReference, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="ApplicationProcessReference"/>
        /// </summary>
       public void WriteProperties(Utf8JsonWriter writer, ApplicationProcessReference applicationProcessReference, JsonSerializerOptions jsonSerializerOptions)
        {
            // Only Url is checked, because Id is an int and always has a value. The check runs
            // before anything is written, so a rejected instance never leaves a lone id in the
            // output.
            if (applicationProcessReference.Url == null)
                throw new ArgumentNullException(nameof(applicationProcessReference.Url), "Property is required for class ApplicationProcessReference.");

            writer.WriteNumber("id", applicationProcessReference.Id);

            writer.WriteString("url", applicationProcessReference.Url);
        }
    }
}
