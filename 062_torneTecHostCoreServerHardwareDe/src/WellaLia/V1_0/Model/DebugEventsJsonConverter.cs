/*
 * Converts DebugEvents to and from JSON, where the single property list is required and may not be
 * null. Read scans the tokens of one object for a top-level list and deserializes it with the
 * caller's options. Each element therefore goes through whatever converter those options register
 * for DebugEventsListInner. Read fails if list was never found. Write wraps WriteProperties in
 * braces, and WriteProperties refuses a null list.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// A Custom JsonConverter for the <see cref="DebugEvents" /> class.
    /// </summary>
    public class DebugEventsJsonConverter : JsonConverter<DebugEvents>
    {
        /// <summary>
        /// Custom JSON Reader for DebugEvents
        /// </summary>
        /// <exception cref="JsonException"></exception>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public override DebugEvents Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The starting depth anchors both the end-of-object test and the top-level property
            // test below.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array start is accepted; anything else throws JsonException before
            // the reader moves on.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            {
                throw new JsonException();
            }

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<List<DebugEventsListInner>> list = default;

            // Values of unknown properties, including nested objects and arrays, are walked token
            // by token and ignored by the depth tests.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                // For an array start, names inside its elements are two levels down and never
                // match, so the read ends with list unset and fails the required check.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string localVarJsonPropertyName = utf8JsonReader.GetString();
                    // Moves onto the value so the switch sees the value token, not the name.
                    utf8JsonReader.Read();

                    switch (localVarJsonPropertyName)
                    {
                        case "list":
                            // A null value leaves list unset, so {"list":null} fails with the same
                            // ArgumentException as a missing list. An empty array [] is accepted
                            // and yields an empty list. Deserialize consumes the whole array, so
                            // names inside its elements never reach this switch.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                list = new Option<List<DebugEventsListInner>>(JsonSerializer.Deserialize<List<DebugEventsListInner>>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        default:
                            break;
                    }
                }
            }

            // Presence is checked only after the whole object is read, so list may appear anywhere
            // among other properties; a later duplicate replaces an earlier one.
            if (!list.IsSet)
                throw new ArgumentException("Property is required for class DebugEvents.", nameof(list));

            if (list.IsSet && list.Value == null)
                throw new ArgumentNullException(nameof(list), "Property is not nullable for class DebugEvents.");

            // list.Value is non-null here because of the two checks above.
            return new DebugEvents(list.Value);
        }

        /// <summary>
        /// Serializes a <see cref="DebugEvents" />
        /// </summary>
        public override void Write(Utf8JsonWriter writer, DebugEvents debugEvents, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, debugEvents, jsonSerializerOptions);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Write only the object properties, without braces.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, DebugEvents debugEvents, JsonSerializerOptions jsonSerializerOptions)
        {
            // The null check runs before the property name is written, so a failure leaves no
            // dangling name in the writer, although Write has already opened the object.
            if (debugEvents.List == null)
                throw new ArgumentNullException(nameof(debugEvents.List), "Property is required for class DebugEvents.");

            writer.WritePropertyName("list");
            // Elements are written with the caller's options, so the converter used for each
            // element depends on those options.
            JsonSerializer.Serialize(writer, debugEvents.List, jsonSerializerOptions);
        }
    }
}
