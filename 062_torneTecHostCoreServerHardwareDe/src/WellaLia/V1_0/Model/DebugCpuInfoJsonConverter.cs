/*
 * Converts DebugCpuInfo to and from a JSON object with three optional members: the nested objects
 * "cn" and "hcn" and the string "coreLimitation". Read hands the nested objects to JsonSerializer
 * with the caller's options, so whatever those options configure for DebugCpuInfoCn and
 * DebugCpuInfoHcn does that work. The string is mapped through CpuCoreLimitationValueConverter.
 * Each member is kept in an Option, so presence carries over into the model. WriteProperties
 * writes only the set members, in the order cn, coreLimitation, hcn, using the same serializer and
 * value converter.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

/// <summary>
/// A Json converter for type <see cref="DebugCpuInfo" />
/// </summary>
public class DebugCpuInfoJsonConverter : JsonConverter<DebugCpuInfo>
{
    /// <summary>
    /// Deserializes json to <see cref="DebugCpuInfo" />
    /// </summary>
    /// <exception cref="JsonException"></exception>
    public override DebugCpuInfo Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
    {
        // Start depth: direct members sit one level deeper. The nested cn and hcn objects also
        // close one level deeper, so their closing braces never end this loop.
        var currentDepth = utf8JsonReader.CurrentDepth;

        if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
        {
            throw new JsonException();
        }

        var startingTokenType = utf8JsonReader.TokenType;

        Option<DebugCpuInfoCn?> cn = default;
        Option<CpuCoreLimitation?> coreLimitation = default;
        Option<DebugCpuInfoHcn?> hcn = default;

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

            // Names inside cn, hcn or unknown members are at deeper levels and are not matched
            // here.
            if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
            {
                var propertyName = utf8JsonReader.GetString()!;
                // Steps onto the value, so each case starts at the value's first token.
                utf8JsonReader.Read();

                switch (propertyName)
                {
                    case "cn":
                        // Deserialize reads the whole nested object and stops on its closing
                        // brace, and the outer loop then continues with the next member. A JSON
                        // null leaves cn unset.
                        if (utf8JsonReader.TokenType != JsonTokenType.Null)
                            cn = new Option<DebugCpuInfoCn?>(JsonSerializer.Deserialize<DebugCpuInfoCn>(ref utf8JsonReader, jsonSerializerOptions));
                        break;
                    case "coreLimitation":
                        // GetString returns null for a JSON null, which leaves the option unset,
                        // and throws for a number, boolean, object or array.
                        string? coreLimitationRawValue = utf8JsonReader.GetString();
                        if (coreLimitationRawValue != null)
                            coreLimitation = new Option<CpuCoreLimitation?>(CpuCoreLimitationValueConverter.FromStringOrDefault(coreLimitationRawValue));
                        break;
                    case "hcn":
                        if (utf8JsonReader.TokenType != JsonTokenType.Null)
                            hcn = new Option<DebugCpuInfoHcn?>(JsonSerializer.Deserialize<DebugCpuInfoHcn>(ref utf8JsonReader, jsonSerializerOptions));
                        break;
                    default:
                        break;
                }
            }
        }

        // Each of these checks fires only when a member was present in the JSON but produced a
        // null value.
        if (cn.IsSet && cn.Value == null)
            throw new ArgumentNullException(nameof(cn), "Property is not nullable for class DebugCpuInfo.");

        if (coreLimitation.IsSet && coreLimitation.Value == null)
            throw new ArgumentNullException(nameof(coreLimitation), "Property is not nullable for class DebugCpuInfo.");

        if (hcn.IsSet && hcn.Value == null)
            throw new ArgumentNullException(nameof(hcn), "Property is not nullable for class DebugCpuInfo.");

        // The holders are passed unchanged, so absent members stay unset and are omitted when the
        // model is written back.
        return new DebugCpuInfo(cn, coreLimitation, hcn);
    }

    /// <summary>
    /// Serializes a <see cref="DebugCpuInfo" />
    /// </summary>
    public override void Write(Utf8JsonWriter writer, DebugCpuInfo debugCpuInfo, JsonSerializerOptions jsonSerializerOptions)
    {
        writer.WriteStartObject();

        WriteProperties(writer, debugCpuInfo, jsonSerializerOptions);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Serializes the properties of <see cref="DebugCpuInfo" />
    /// </summary>
    public void WriteProperties(Utf8JsonWriter writer, DebugCpuInfo debugCpuInfo, JsonSerializerOptions jsonSerializerOptions)
    {
        // Setting Cn or Hcn to null through their setters marks the option as set; such a model
        // fails here before any member is written.
        if (debugCpuInfo.CnOption.IsSet && debugCpuInfo.Cn == null)
            throw new ArgumentNullException(nameof(debugCpuInfo.Cn), "Property is required for class DebugCpuInfo.");

        if (debugCpuInfo.HcnOption.IsSet && debugCpuInfo.Hcn == null)
            throw new ArgumentNullException(nameof(debugCpuInfo.Hcn), "Property is required for class DebugCpuInfo.");

        if (debugCpuInfo.CnOption.IsSet)
        {
            writer.WritePropertyName("cn");
            JsonSerializer.Serialize(writer, debugCpuInfo.Cn, jsonSerializerOptions);
        }

        if (debugCpuInfo.CoreLimitationOption.IsSet)
        {
            // ToJsonValue supplies the string that is written for the CoreLimitation value.
            var coreLimitationRawValue = CpuCoreLimitationValueConverter.ToJsonValue(debugCpuInfo.CoreLimitation!.Value);
            writer.WriteString("coreLimitation", coreLimitationRawValue);
        }

        if (debugCpuInfo.HcnOption.IsSet)
        {
            writer.WritePropertyName("hcn");
            // Hcn is written through the serializer with the caller's options, in the same way as
            // Cn.
            JsonSerializer.Serialize(writer, debugCpuInfo.Hcn, jsonSerializerOptions);
        }
    }
}
