// Client support shared by the generated REST clients (OpenAPI generator, generichost library) of the
// discovery service, the inventory service and the application API: the request and JSON helpers their
// API classes call and the date converters their host configurations register. It stands in the
// namespace that encloses all three clients, so their code reaches it without a using line.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI
{
    /// <summary>
    /// Helpers for building requests and reading JSON.
    /// </summary>
    public static class ClientUtils
    {
        public static bool TryDeserialize<T>(string json, JsonSerializerOptions options, out T result)
        {
            try
            {
                result = JsonSerializer.Deserialize<T>(json, options);
                return result != null;
            }
            catch (Exception)
            {
                result = default;
                return false;
            }
        }

        public static bool TryDeserialize<T>(ref Utf8JsonReader reader, JsonSerializerOptions options, out T result)
        {
            try
            {
                result = JsonSerializer.Deserialize<T>(ref reader, options);
                return result != null;
            }
            catch (Exception)
            {
                result = default;
                return false;
            }
        }

        public static string ParameterToString(object obj, string format = ISO8601_DATETIME_FORMAT)
        {
            switch (obj)
            {
                case null:
                    return null;
                case bool boolean:
                    return boolean ? "true" : "false";
                case DateTime dateTime:
                    return dateTime.ToString(format);
                case DateTimeOffset dateTimeOffset:
                    return dateTimeOffset.ToString(format);
                case Enum:
                    return JsonSerializer.Serialize(obj).Trim('"');
                case string text:
                    return text;
                case ICollection collection:
                    return string.Join(",", collection.Cast<object>());
                case IFormattable formattable:
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(obj, CultureInfo.InvariantCulture);
            }
        }

        public const string ISO8601_DATETIME_FORMAT = "o";

        public static string SelectHeaderContentType(params string[] contentTypes)
        {
            if (contentTypes.Length == 0)
            {
                return null;
            }

            return contentTypes.FirstOrDefault(IsJsonMime) ?? contentTypes[0];
        }

        public static string SelectHeaderAccept(params string[] accepts)
        {
            if (accepts.Length == 0)
            {
                return null;
            }

            return accepts.FirstOrDefault(IsJsonMime) ?? string.Join(",", accepts);
        }

        public static bool IsJsonMime(string mime)
        {
            return mime != null && (mime.StartsWith("application/json", StringComparison.OrdinalIgnoreCase) || mime.EndsWith("+json", StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// Reads and writes DateTime values in the ISO 8601 round-trip format.
    /// </summary>
    public class DateTimeJsonConverter : JsonConverter<DateTime>
    {
        public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            return DateTime.Parse(reader.GetString(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToString("o", CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// Reads and writes nullable DateTime values in the ISO 8601 round-trip format.
    /// </summary>
    public class DateTimeNullableJsonConverter : JsonConverter<DateTime?>
    {
        public override DateTime? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Null)
            {
                return null;
            }

            return DateTime.Parse(reader.GetString(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        public override void Write(Utf8JsonWriter writer, DateTime? value, JsonSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNullValue();
            }
            else
            {
                writer.WriteStringValue(value.Value.ToString("o", CultureInfo.InvariantCulture));
            }
        }
    }
}
