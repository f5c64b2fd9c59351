/*
 * Converts CreateApplicationNodesInner to and from a JSON object with two required members, the
 * string "ip" and the integer "nodeId". Read scans the object's direct members into Option
 * holders, so a member that never appeared can be told apart from one that was read, and unknown
 * members are ignored. After the scan, both members must be present and non-null; otherwise an
 * ArgumentException or ArgumentNullException is thrown. Write wraps WriteProperties in braces, and
 * WriteProperties writes both members in the order ip, then nodeId.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

/// <summary>
/// A Json converter for type <see cref="CreateApplicationNodesInner" />
/// </summary>
public class CreateApplicationNodesInnerJsonConverter : JsonConverter<CreateApplicationNodesInner>
{
    /// <summary>
    /// Deserializes json to <see cref="CreateApplicationNodesInner" />
    /// </summary>
    /// <exception cref="JsonException"></exception>
    public override CreateApplicationNodesInner Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
    {
        // Used below to find this object's closing token and to accept only property names exactly
        // one level deeper.
        var currentDepth = utf8JsonReader.CurrentDepth;

        if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
        {
            throw new JsonException();
        }

        var startingTokenType = utf8JsonReader.TokenType;

        Option<string?> ip = default;
        Option<int?> nodeId = default;

        // Each Read consumes one token. Values of unknown members are walked token by token, and
        // their inner names fail the depth test.
        while (utf8JsonReader.Read())
        {
            if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
            {
                break;
            }

            if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
            {
                break;
            }

            if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
            {
                var localVarJsonPropertyName = utf8JsonReader.GetString()!;
                // Moves from the property name onto its value before the switch reads it.
                utf8JsonReader.Read();

                switch (localVarJsonPropertyName)
                {
                    case "ip":
                        ip = new Option<string?>(utf8JsonReader.GetString()!);
                        break;
                    case "nodeId":
                        // A JSON null for nodeId leaves the option unset, so it is reported by the
                        // required check as missing, not as null. A non-number token, or a number
                        // outside the Int32 range, makes GetInt32 throw.
                        if (utf8JsonReader.TokenType != JsonTokenType.Null)
                            nodeId = new Option<int?>(utf8JsonReader.GetInt32());
                        break;
                    default:
                        break;
                }
            }
        }

        // The required checks run before the null checks, so an absent ip is reported first, then
        // an absent nodeId.
        if (!ip.IsSet)
            throw new ArgumentException("Property is required for class CreateApplicationNodesInner.", nameof(ip));

        if (!nodeId.IsSet)
            throw new ArgumentException("Property is required for class CreateApplicationNodesInner.", nameof(nodeId));

        // A JSON null for ip reaches this check, because GetString returns null for a null token
        // and ip is then set but holds null.
        if (ip.IsSet && ip.Value == null)
            throw new ArgumentNullException(nameof(ip), "Property is not nullable for class CreateApplicationNodesInner.");

        if (nodeId.IsSet && nodeId.Value == null)
            throw new ArgumentNullException(nameof(nodeId), "Property is not nullable for class CreateApplicationNodesInner.");

        // nodeId.Value is an int?, so the second .Value unwraps it; the checks above ensure it
        // holds a number.
        return new CreateApplicationNodesInner(ip.Value!, nodeId.Value!.Value!);
    }

    /// <summary>
    /// Serializes a <see cref="CreateApplicationNodesInner" />
    /// </summary>
    public override void Write(Utf8JsonWriter writer, CreateApplicationNodesInner createApplicationNodesInner, JsonSerializerOptions jsonSerializerOptions)
    {
        writer.WriteStartObject();

        WriteProperties(writer, createApplicationNodesInner, jsonSerializerOptions);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Serializes the properties of <see cref="CreateApplicationNodesInner" />
    /// </summary>
    public void WriteProperties(Utf8JsonWriter writer, CreateApplicationNodesInner createApplicationNodesInner, JsonSerializerOptions jsonSerializerOptions)
    {
        // Only Ip is checked, because NodeId is a non-nullable int and always has a value to
        // write.
        if (createApplicationNodesInner.Ip == null)
            throw new ArgumentNullException(nameof(createApplicationNodesInner.Ip), "Property is required for class CreateApplicationNodesInner.");

        writer.WriteString("ip", createApplicationNodesInner.Ip);
        writer.WriteNumber("nodeId", createApplicationNodesInner.NodeId);
    }
}
