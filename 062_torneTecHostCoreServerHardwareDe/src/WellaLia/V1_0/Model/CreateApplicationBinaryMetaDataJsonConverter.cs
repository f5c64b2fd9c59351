/*
 * Converts CreateApplicationBinaryMetaData to and from a JSON object with a single required string
 * member, "path". Read walks the tokens of one object and picks out "path" only at that object's
 * own level, ignoring every other member. It then rejects a missing or null path before building
 * the model. Write emits the braces and delegates the body to WriteProperties, which can also be
 * called alone to add the "path" member to an object that another writer has opened.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

/// <summary>
/// A Json converter for type <see cref="CreateApplicationBinaryMetaData" />
/// </summary>
public class CreateApplicationBinaryMetaDataJsonConverter : JsonConverter<CreateApplicationBinaryMetaData>
{
    /// <summary>
    /// Deserializes json to <see cref="CreateApplicationBinaryMetaData" />
    /// </summary>
    /// <exception cref="JsonException"></exception>
    public override CreateApplicationBinaryMetaData Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
    {
        // The depth of the opening token marks this object's own level: its closing token has the
        // same depth and its direct property names are one level deeper. For example, a root
        // object starts at depth 0 and "path" sits at depth 1.
        var currentDepth = utf8JsonReader.CurrentDepth;

        // Any other starting token, such as a bare string or null, fails with JsonException.
        if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
        {
            throw new JsonException();
        }

        var startingTokenType = utf8JsonReader.TokenType;

        Option<string?> path = default;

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

            // Property names more than one level down belong to nested values of unknown members
            // and are skipped. For an array input, names inside its elements sit two levels down,
            // so nothing is matched and the required check below throws.
            if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
            {
                var propertyName = utf8JsonReader.GetString()!;
                // Advances from the name to the value token, so GetString reads the value rather
                // than the name.
                utf8JsonReader.Read();

                switch (propertyName)
                {
                    case "path":
                        // For a JSON null, GetString returns null, which leaves the option set but
                        // holding null; that case is rejected below. For a number, boolean, object
                        // or array, GetString throws.
                        path = new Option<string?>(utf8JsonReader.GetString()!);
                        break;
                    default:
                        break;
                }
            }
        }

        // A document without "path" fails here with ArgumentException rather than JsonException.
        if (!path.IsSet)
            throw new ArgumentException("Property is required for class CreateApplicationBinaryMetaData.", nameof(path));

        if (path.IsSet && path.Value == null)
            throw new ArgumentNullException(nameof(path), "Property is not nullable for class CreateApplicationBinaryMetaData.");

        return new CreateApplicationBinaryMetaData(path.Value!);
    }

    /// <summary>
    /// Serializes a <see cref="CreateApplicationBinaryMetaData" />
    /// </summary>
    public override void Write(Utf8JsonWriter writer, CreateApplicationBinaryMetaData createApplicationBinaryMetaData, JsonSerializerOptions jsonSerializerOptions)
    {
        writer.WriteStartObject();

        WriteProperties(writer, createApplicationBinaryMetaData, jsonSerializerOptions);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Serializes the properties of <see cref="CreateApplicationBinaryMetaData" />
    /// </summary>
    public void WriteProperties(Utf8JsonWriter writer, CreateApplicationBinaryMetaData createApplicationBinaryMetaData, JsonSerializerOptions jsonSerializerOptions)
    {
        // The check runs before anything is written, so a null Path leaves no partial member in
        // the output.
        if (createApplicationBinaryMetaData.Path == null)
            throw new ArgumentNullException(nameof(createApplicationBinaryMetaData.Path), "Property is required for class CreateApplicationBinaryMetaData.");

        writer.WriteString("path", createApplicationBinaryMetaData.Path);
    }
}
