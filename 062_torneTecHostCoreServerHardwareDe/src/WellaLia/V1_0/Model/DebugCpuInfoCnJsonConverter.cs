/*
 * Converts DebugCpuInfoCn to and from a JSON object with two optional members, the integer "count"
 * and the float array "load". Read collects them into Option holders and passes those holders to
 * the constructor, so the model records which members were present; a member given as JSON null is
 * treated as absent. WriteProperties mirrors this by emitting a member only when its option is
 * set. For example, a model read from {"count": 2} is written back as {"count":2}, without "load".
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

/// <summary>
/// A Json converter for type <see cref="DebugCpuInfoCn" />
/// </summary>
public class DebugCpuInfoCnJsonConverter : JsonConverter<DebugCpuInfoCn>
{
    /// <summary>
    /// Deserializes json to <see cref="DebugCpuInfoCn" />
    /// </summary>
    /// <exception cref="JsonException"></exception>
    public override DebugCpuInfoCn Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
    {
        // Depth of the starting token: this object's direct property names are one level deeper,
        // and its closing token is at this same depth.
        var currentDepth = utf8JsonReader.CurrentDepth;

        if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
        {
            throw new JsonException();
        }

        var startingTokenType = utf8JsonReader.TokenType;

        Option<int?> count = default;
        Option<List<float>?> load = default;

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

            // Names nested inside the values of unknown members fail this depth test and are
            // skipped.
            if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
            {
                var propertyName = utf8JsonReader.GetString()!;
                utf8JsonReader.Read();

                switch (propertyName)
                {
                    case "count":
                        // A JSON null leaves count unset; any other non-integer token makes
                        // GetInt32 throw.
                        if (utf8JsonReader.TokenType != JsonTokenType.Null)
                            count = new Option<int?>(utf8JsonReader.TokenType == JsonTokenType.Null ? (int?)null : utf8JsonReader.GetInt32());
                        break;
                    case "load":
                        // JsonSerializer consumes the whole array and leaves the reader on its
                        // closing bracket, so the next Read resumes at the following member. For
                        // example, [0.5, 1.25] becomes a two-element list.
                        if (utf8JsonReader.TokenType != JsonTokenType.Null)
                            load = new Option<List<float>?>(JsonSerializer.Deserialize<List<float>>(ref utf8JsonReader, jsonSerializerOptions));
                        break;
                    default:
                        break;
                }
            }
        }

        if (count.IsSet && count.Value == null)
            throw new ArgumentNullException(nameof(count), "Property is not nullable for class DebugCpuInfoCn.");

        if (load.IsSet && load.Value == null)
            throw new ArgumentNullException(nameof(load), "Property is not nullable for class DebugCpuInfoCn.");

        // The Option holders are passed, not their values, so unset members stay unset in the
        // model; WriteProperties relies on this to omit them.
        return new DebugCpuInfoCn(count, load);
    }

    /// <summary>
    /// Serializes a <see cref="DebugCpuInfoCn" />
    /// </summary>
    public override void Write(Utf8JsonWriter writer, DebugCpuInfoCn debugCpuInfoCn, JsonSerializerOptions jsonSerializerOptions)
    {
        writer.WriteStartObject();

        WriteProperties(writer, debugCpuInfoCn, jsonSerializerOptions);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Serializes the properties of <see cref="DebugCpuInfoCn" />
    /// </summary>
    public void WriteProperties(Utf8JsonWriter writer, DebugCpuInfoCn debugCpuInfoCn, JsonSerializerOptions jsonSerializerOptions)
    {
        // Setting Load to null through its setter still marks the option as set; that case throws
        // here before anything is written.
        if (debugCpuInfoCn.LoadOption.IsSet && debugCpuInfoCn.Load == null)
            throw new ArgumentNullException(nameof(debugCpuInfoCn.Load), "Property is required for class DebugCpuInfoCn.");

        // Setting Count to null through its setter also marks the option as set. Unwrapping it
        // with .Value then throws InvalidOperationException.
        if (debugCpuInfoCn.CountOption.IsSet)
            writer.WriteNumber("count", debugCpuInfoCn.CountOption.Value!.Value);

        if (debugCpuInfoCn.LoadOption.IsSet)
        {
            writer.WritePropertyName("load");
            // The list goes through the serializer with the same options and is written as a JSON
            // array of numbers.
            JsonSerializer.Serialize(writer, debugCpuInfoCn.Load, jsonSerializerOptions);
        }
    }
}
