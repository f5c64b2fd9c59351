/*
 * Reads an operation-sequence step body that is either a JSON string or a JSON object, wrapping a
 * string or a Dictionary<string, object?>. For objects, it probes a copy of the reader and tries
 * each candidate on further copies positioned at the opening token. It then advances the real
 * reader to the matching end token. A string takes precedence over an object, and a value that
 * matches neither throws JsonException.
 */
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Converters
{
    /// <summary>
    /// Operation sequence steps
    /// </summary>
    public class OperationSequenceSequenceInnerBodyJsonConverter : WellaLia.V1_0.Model.OperationSequenceSequenceInnerBodyJsonConverter
    {
        /// <summary>
        /// The method called by the <see cref="JsonSerializer"/> to read the json string and convert the attribute
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns>OperationSequenceSequenceInnerBody</returns>
        public override OperationSequenceSequenceInnerBody Read(
            ref Utf8JsonReader utf8JsonReader,
            Type typeToConvert,
            JsonSerializerOptions jsonSerializerOptions)
        {
            int currentDepth = utf8JsonReader.CurrentDepth;

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            string? stringValue = null;
        Dictionary<string, object?>? objectValue = null;

            // Utf8JsonReader is a struct, so assigning it makes an independent copy; probing
            // through copies leaves the caller's reader where it was.
            Utf8JsonReader utf8JsonReaderOneOf = utf8JsonReader;
            while (utf8JsonReaderOneOf.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReaderOneOf.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReaderOneOf.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReaderOneOf.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReaderOneOf.CurrentDepth)
                    break;

                // The first direct property name triggers the attempts. An empty object {} has no
                // property names, so objectValue stays null and the method throws.
                if (utf8JsonReaderOneOf.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReaderOneOf.CurrentDepth - 1)
                {
                    Utf8JsonReader utf8JsonReaderObject = utf8JsonReader;
                    // Each attempt starts from a fresh copy sitting on the opening token, so the
                    // whole value is deserialized; success as an object ends the probe.
                    if (ClientUtils.TryDeserialize(ref utf8JsonReaderObject, jsonSerializerOptions, out objectValue))
                        break;

                    Utf8JsonReader utf8JsonReaderString = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderString, jsonSerializerOptions, out stringValue);
                }
            }

            // A bare string has no properties to probe, so it is read straight from the
            // current token.
            if (utf8JsonReader.TokenType == JsonTokenType.String)
                    stringValue = utf8JsonReader.GetString();

            // For an object or array, this moves the real reader to the closing token at the same
            // depth. A string start skips the loop because the reader already sits on its value.
            while (startingTokenType != JsonTokenType.String && utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;
            }

            if (stringValue != null)
                return new OperationSequenceSequenceInnerBody(stringValue);

        if (objectValue != null)
                return new OperationSequenceSequenceInnerBody(objectValue);

            throw new System.Text.Json.JsonException();
        }
    }
}
