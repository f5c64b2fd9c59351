/*
 * Converts DebugEventsListInner to and from JSON, with all ten properties required and none
 * nullable. Read gathers the top-level properties of one object into Option values. It then checks
 * them in two passes: first that every property was seen, then that no seen value is null. Only
 * after both passes does it unwrap the values into the constructor. Write opens the object and
 * calls WriteProperties, which rejects null strings before emitting the ten properties under the
 * same names Read expects.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// A Custom JsonConverter for the <see cref="DebugEventsListInner" /> class.
    /// </summary>
    public class DebugEventsListInnerJsonConverter : JsonConverter<DebugEventsListInner>
    {
        /// <summary>
        /// Custom JSON Reader for DebugEventsListInner
        /// </summary>
        /// <exception cref="JsonException"></exception>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public override DebugEventsListInner Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The starting depth anchors the end test and the top-level property test; it must be
            // captured before the reader advances.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array start is accepted; any other token throws JsonException
            // immediately.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            {
                throw new JsonException();
            }

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // The numeric fields use nullable types so they share the Option shape with the
            // strings and can be unwrapped with Value!.Value when the model is built.
            Option<float?> avrSendDurationUs = default;
            Option<string> clientIp = default;
            Option<string> clientName = default;
            Option<string> connectionDuration = default;
            Option<string> creationTime = default;
            Option<int?> id = default;
            Option<float?> maxSendDurationUs = default;
            Option<float?> minSendDurationUs = default;
            Option<long?> sendCount = default;
            Option<string> toolIdentifier = default;

            // Each pass advances one token. Values of unknown properties, including nested objects
            // and arrays, are walked through and ignored by the depth test below.
            while (utf8JsonReader.Read())
            {
                // Only the end token at the starting depth ends the read; end tokens of nested
                // values are deeper and pass through.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                // For an array start, names inside its elements sit two levels down and never
                // match, so an array input collects nothing and fails the first required check.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                // Only names exactly one level below the start token belong to this object.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string localVarJsonPropertyName = utf8JsonReader.GetString();
                    // Moves onto the value so each case reads the value token, not the name.
                    utf8JsonReader.Read();

                    switch (localVarJsonPropertyName)
                    {
                        case "avrSendDurationUs":
                            // The value is read as a double and narrowed to float, so 1.23456789
                            // is stored as about 1.2345679, and a number beyond float range
                            // becomes infinity. A JSON null leaves the option unset, so it is
                            // reported below as missing, not as null.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                avrSendDurationUs = new Option<float?>((float)utf8JsonReader.GetDouble());
                            break;
                        case "clientIp":
                            // The string cases have no null test. GetString returns null for a
                            // JSON null, which sets the option to null and triggers the
                            // ArgumentNullException below. A number or other non-string token
                            // makes GetString throw InvalidOperationException.
                            clientIp = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "clientName":
                            clientName = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "connectionDuration":
                            connectionDuration = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "creationTime":
                            creationTime = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "id":
                            // GetInt32 throws for a value outside the int range, such as
                            // 2147483648, and for a non-number token.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                id = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "maxSendDurationUs":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                maxSendDurationUs = new Option<float?>((float)utf8JsonReader.GetDouble());
                            break;
                        case "minSendDurationUs":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                minSendDurationUs = new Option<float?>((float)utf8JsonReader.GetDouble());
                            break;
                        case "sendCount":
                            // GetInt64 accepts whole numbers up to long's range; a fractional
                            // value such as 1.5 makes it throw.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                sendCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "toolIdentifier":
                            toolIdentifier = new Option<string>(utf8JsonReader.GetString());
                            break;
                        // Unrecognised names are dropped. This converter builds the model only
                        // through its constructor and puts nothing into AdditionalProperties.
                        default:
                            break;
                    }
                }
            }

            // All presence checks run before any null check, in declaration order. With id missing
            // and clientIp null, the error therefore names id. With several properties missing,
            // the first one in this order is reported.
            if (!avrSendDurationUs.IsSet)
                throw new ArgumentException("Property is required for class DebugEventsListInner.", nameof(avrSendDurationUs));

            if (!clientIp.IsSet)
                throw new ArgumentException("Property is required for class DebugEventsListInner.", nameof(clientIp));

            if (!clientName.IsSet)
                throw new ArgumentException("Property is required for class DebugEventsListInner.", nameof(clientName));

            if (!connectionDuration.IsSet)
                throw new ArgumentException("Property is required for class DebugEventsListInner.", nameof(connectionDuration));

            if (!creationTime.IsSet)
                throw new ArgumentException("Property is required for class DebugEventsListInner.", nameof(creationTime));

            if (!id.IsSet)
                throw new ArgumentException("Property is required for class DebugEventsListInner.", nameof(id));

            if (!maxSendDurationUs.IsSet)
                throw new ArgumentException("Property is required for class DebugEventsListInner.", nameof(maxSendDurationUs));

            if (!minSendDurationUs.IsSet)
                throw new ArgumentException("Property is required for class DebugEventsListInner.", nameof(minSendDurationUs));

            if (!sendCount.IsSet)
                throw new ArgumentException("Property is required for class DebugEventsListInner.", nameof(sendCount));

            if (!toolIdentifier.IsSet)
                throw new ArgumentException("Property is required for class DebugEventsListInner.", nameof(toolIdentifier));

            // This pass is reached only when every property was present. A string given as JSON
            // null, such as "clientName": null, fails here with ArgumentNullException.
            if (avrSendDurationUs.IsSet && avrSendDurationUs.Value == null)
                throw new ArgumentNullException(nameof(avrSendDurationUs), "Property is not nullable for class DebugEventsListInner.");

            if (clientIp.IsSet && clientIp.Value == null)
                throw new ArgumentNullException(nameof(clientIp), "Property is not nullable for class DebugEventsListInner.");

            if (clientName.IsSet && clientName.Value == null)
                throw new ArgumentNullException(nameof(clientName), "Property is not nullable for class DebugEventsListInner.");

            if (connectionDuration.IsSet && connectionDuration.Value == null)
                throw new ArgumentNullException(nameof(connectionDuration), "Property is not nullable for class DebugEventsListInner.");

            if (creationTime.IsSet && creationTime.Value == null)
                throw new ArgumentNullException(nameof(creationTime), "Property is not nullable for class DebugEventsListInner.");

            if (id.IsSet && id.Value == null)
                throw new ArgumentNullException(nameof(id), "Property is not nullable for class DebugEventsListInner.");

            if (maxSendDurationUs.IsSet && maxSendDurationUs.Value == null)
                throw new ArgumentNullException(nameof(maxSendDurationUs), "Property is not nullable for class DebugEventsListInner.");

            if (minSendDurationUs.IsSet && minSendDurationUs.Value == null)
                throw new ArgumentNullException(nameof(minSendDurationUs), "Property is not nullable for class DebugEventsListInner.");

            if (sendCount.IsSet && sendCount.Value == null)
                throw new ArgumentNullException(nameof(sendCount), "Property is not nullable for class DebugEventsListInner.");

            if (toolIdentifier.IsSet && toolIdentifier.Value == null)
                throw new ArgumentNullException(nameof(toolIdentifier), "Property is not nullable for class DebugEventsListInner.");

            // After both passes every Value is non-null, so Value!.Value unwraps the numeric
            // options without throwing.
            return new DebugEventsListInner(avrSendDurationUs.Value!.Value, clientIp.Value, clientName.Value, connectionDuration.Value, creationTime.Value, id.Value!.Value, maxSendDurationUs.Value!.Value, minSendDurationUs.Value!.Value, sendCount.Value!.Value, toolIdentifier.Value);
        }

        /// <summary>
        /// Serializes a <see cref="DebugEventsListInner" />
        /// </summary>
        public override void Write(Utf8JsonWriter writer, DebugEventsListInner debugEventsListInner, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            // The properties are written between the braces so that WriteProperties can be reused
            // inside an enclosing object.
            WriteProperties(writer, debugEventsListInner, jsonSerializerOptions);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Write only the object properties, without braces.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, DebugEventsListInner debugEventsListInner, JsonSerializerOptions jsonSerializerOptions)
        {
            // All five strings are checked before any property is written, so a null string never
            // leaves a partial property list, though Write has already opened the object.
            if (debugEventsListInner.ClientIp == null)
                throw new ArgumentNullException(nameof(debugEventsListInner.ClientIp), "Property is required for class DebugEventsListInner.");

            if (debugEventsListInner.ClientName == null)
                throw new ArgumentNullException(nameof(debugEventsListInner.ClientName), "Property is required for class DebugEventsListInner.");

            if (debugEventsListInner.ConnectionDuration == null)
                throw new ArgumentNullException(nameof(debugEventsListInner.ConnectionDuration), "Property is required for class DebugEventsListInner.");

            if (debugEventsListInner.CreationTime == null)
                throw new ArgumentNullException(nameof(debugEventsListInner.CreationTime), "Property is required for class DebugEventsListInner.");

            if (debugEventsListInner.ToolIdentifier == null)
                throw new ArgumentNullException(nameof(debugEventsListInner.ToolIdentifier), "Property is required for class DebugEventsListInner.");

            // The numbers need no check because their model types are non-nullable. The output
            // always holds all ten properties in this fixed order, and Read does not depend on
            // that order.
            writer.WriteNumber("avrSendDurationUs", debugEventsListInner.AvrSendDurationUs);
            writer.WriteString("clientIp", debugEventsListInner.ClientIp);
            writer.WriteString("clientName", debugEventsListInner.ClientName);
            writer.WriteString("connectionDuration", debugEventsListInner.ConnectionDuration);
            writer.WriteString("creationTime", debugEventsListInner.CreationTime);
            writer.WriteNumber("id", debugEventsListInner.Id);
            writer.WriteNumber("maxSendDurationUs", debugEventsListInner.MaxSendDurationUs);
            writer.WriteNumber("minSendDurationUs", debugEventsListInner.MinSendDurationUs);
            writer.WriteNumber("sendCount", debugEventsListInner.SendCount);
            writer.WriteString("toolIdentifier", debugEventsListInner.ToolIdentifier);
        }
    }
}
