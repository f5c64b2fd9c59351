/*
 * Converts RegisterApplicationProcessMetaData to and from JSON with System.Text.Json. Read walks
 * the tokens of the object it starts on and picks up only that object's own properties. It holds
 * each one in an Option so a property that never appeared can be told apart from one that did. It
 * then checks which properties are required and which may not be null before calling the
 * constructor. Write opens and closes the object around WriteProperties, which rejects null
 * required references and then writes every property, adding fiuCheck and fiuLicense only when
 * their Option is set. The reader and writer spell the property names separately, so renaming one
 * means renaming both.
 */
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// A JsonConverter for type RegisterApplicationProcessMetaData
    /// </summary>
    public class RegisterApplicationProcessMetaDataJsonConverter : JsonConverter<RegisterApplicationProcessMetaData>
    {
        /// <summary>
        /// The RegisterApplicationProcessMetaData json data converter.
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override RegisterApplicationProcessMetaData Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The starting depth lets the loop stop only at the matching end token and accept only
            // property names one level deeper. For example, an object opened at depth 0 has its
            // own names at depth 1, while names inside nested values sit at depth 2 or more and
            // are ignored.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // An array start is accepted here too. An array holds no property names at the
            // starting depth plus one, though, so such input reaches the required checks with
            // nothing set and throws for buildTime.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each holder starts as default, and the checks after the loop use IsSet to separate
            // properties that never appeared from those that did.
            Option<string> buildTime = default;
            Option<string> checksum = default;
            Option<List<int>?> cpuCoreMap = default;
            Option<List<string>?> ioResourceMap = default;
            Option<string> loadTime = default;
            Option<string> name = default;
            Option<int?> number = default;
            Option<string> path = default;
            Option<string> uuid = default;
            Option<int?> fiuCheck = default;
            Option<int?> fiuLicense = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only names directly inside the starting object are handled. Tokens at other
                // depths, including those inside an unknown property's object or array value, pass
                // through the loop without effect, because their end tokens are deeper than
                // currentDepth and cause no break.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves the reader from the name onto its value token, which the switch below
                    // reads.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "buildTime":
                            // GetString returns null for a JSON null token, so the Option is set
                            // with a null value that the not-nullable checks below reject. A
                            // number or other non-string token makes GetString throw
                            // InvalidOperationException.
                            buildTime = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "checksum":
                            checksum = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "cpuCoreMap":
                            // A JSON null leaves this Option unset, so a null cpuCoreMap is
                            // reported by the required check as missing, not by the null check.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // Deserialize consumes the whole array and leaves the reader on its
                            // EndArray. That token is deeper than currentDepth, so the loop keeps
                            // going.
                            cpuCoreMap = new Option<List<int>?>(JsonSerializer.Deserialize<List<int>>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        case "ioResourceMap":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            ioResourceMap = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        case "loadTime":
                            loadTime = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "name":
                            name = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "number":
                            // Here too a JSON null leaves number unset, so it fails the required
                            // check.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // GetInt32 throws InvalidOperationException for a non-number token and
                            // FormatException for a number that is not a whole value within the
                            // Int32 range.
                            number = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "path":
                            path = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "uuid":
                            uuid = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "fiuCheck":
                            // For fiuCheck and fiuLicense, a JSON null is treated the same as
                            // leaving the property out, and they are not among the required
                            // properties below.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            fiuCheck = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "fiuLicense":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            fiuLicense = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        // Unknown property names are skipped without error.
                        default:
                            break;
                    }
                }
            }

            // Checks run in a fixed order, so when several properties are missing only the first
            // one in this sequence is named. Only fiuCheck and fiuLicense may be absent.
            if (!buildTime.IsSet)
                throw new ArgumentException("Property is required for class RegisterApplicationProcessMetaData.", nameof(buildTime));

            if (!checksum.IsSet)
                throw new ArgumentException("Property is required for class RegisterApplicationProcessMetaData.", nameof(checksum));

            if (!cpuCoreMap.IsSet)
                throw new ArgumentException("Property is required for class RegisterApplicationProcessMetaData.", nameof(cpuCoreMap));

            if (!ioResourceMap.IsSet)
                throw new ArgumentException("Property is required for class RegisterApplicationProcessMetaData.", nameof(ioResourceMap));

            if (!loadTime.IsSet)
                throw new ArgumentException("Property is required for class RegisterApplicationProcessMetaData.", nameof(loadTime));

            if (!name.IsSet)
                throw new ArgumentException("Property is required for class RegisterApplicationProcessMetaData.", nameof(name));

            if (!number.IsSet)
                throw new ArgumentException("Property is required for class RegisterApplicationProcessMetaData.", nameof(number));

            if (!path.IsSet)
                throw new ArgumentException("Property is required for class RegisterApplicationProcessMetaData.", nameof(path));

            if (!uuid.IsSet)
                throw new ArgumentException("Property is required for class RegisterApplicationProcessMetaData.", nameof(uuid));

            // This second pass catches properties that were present but held null, which for the
            // string properties comes from a JSON null value.
            if (buildTime.IsSet && buildTime.Value == null)
                throw new ArgumentNullException(nameof(buildTime), "Property is not nullable for class RegisterApplicationProcessMetaData.");

            if (checksum.IsSet && checksum.Value == null)
                throw new ArgumentNullException(nameof(checksum), "Property is not nullable for class RegisterApplicationProcessMetaData.");

            if (cpuCoreMap.IsSet && cpuCoreMap.Value == null)
                throw new ArgumentNullException(nameof(cpuCoreMap), "Property is not nullable for class RegisterApplicationProcessMetaData.");

            if (ioResourceMap.IsSet && ioResourceMap.Value == null)
                throw new ArgumentNullException(nameof(ioResourceMap), "Property is not nullable for class RegisterApplicationProcessMetaData.");

            if (loadTime.IsSet && loadTime.Value == null)
                throw new ArgumentNullException(nameof(loadTime), "Property is not nullable for class RegisterApplicationProcessMetaData.");

            if (name.IsSet && name.Value == null)
                throw new ArgumentNullException(nameof(name), "Property is not nullable for class RegisterApplicationProcessMetaData.");

            if (number.IsSet && number.Value == null)
                throw new ArgumentNullException(nameof(number), "Property is not nullable for class RegisterApplicationProcessMetaData.");

            if (path.IsSet && path.Value == null)
                throw new ArgumentNullException(nameof(path), "Property is not nullable for class RegisterApplicationProcessMetaData.");

            if (uuid.IsSet && uuid.Value == null)
                throw new ArgumentNullException(nameof(uuid), "Property is not nullable for class RegisterApplicationProcessMetaData.");

            if (fiuCheck.IsSet && fiuCheck.Value == null)
                throw new ArgumentNullException(nameof(fiuCheck), "Property is not nullable for class RegisterApplicationProcessMetaData.");

            if (fiuLicense.IsSet && fiuLicense.Value == null)
                throw new ArgumentNullException(nameof(fiuLicense), "Property is not nullable for class RegisterApplicationProcessMetaData.");

            // number.Value!.Value unwraps the int? that the checks above showed is set and
            // non-null. fiuCheck and fiuLicense are passed as Option values rather than unwrapped,
            // so whether they were present goes with them into the constructor.
            return new RegisterApplicationProcessMetaData(buildTime.Value!, checksum.Value!, cpuCoreMap.Value!, ioResourceMap.Value!, loadTime.Value!, name.Value!, number.Value!.Value!, path.Value!, uuid.Value!, fiuCheck, fiuLicense);
        }

        /// <summary>
        /// Serializes a RegisterApplicationProcessMetaData.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="registerApplicationProcessMetaData"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, RegisterApplicationProcessMetaData registerApplicationProcessMetaData, JsonSerializerOptions jsonSerializerOptions)
        {
            // The braces are written here and not in WriteProperties, so the properties can also
            // be written into an object that a caller has already opened.
            writer.WriteStartObject();

            WriteProperties(writer, registerApplicationProcessMetaData, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of RegisterApplicationProcessMetaData.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="registerApplicationProcessMetaData"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, RegisterApplicationProcessMetaData registerApplicationProcessMetaData, JsonSerializerOptions jsonSerializerOptions)
        {
            // All reference checks run before any property is written, so a null throws before
            // this object gets any content. Number is not checked here.
            if (registerApplicationProcessMetaData.BuildTime == null)
                throw new ArgumentNullException(nameof(registerApplicationProcessMetaData.BuildTime), "Property is required for class RegisterApplicationProcessMetaData.");

            if (registerApplicationProcessMetaData.Checksum == null)
                throw new ArgumentNullException(nameof(registerApplicationProcessMetaData.Checksum), "Property is required for class RegisterApplicationProcessMetaData.");

            if (registerApplicationProcessMetaData.CpuCoreMap == null)
                throw new ArgumentNullException(nameof(registerApplicationProcessMetaData.CpuCoreMap), "Property is required for class RegisterApplicationProcessMetaData.");

            if (registerApplicationProcessMetaData.IoResourceMap == null)
                throw new ArgumentNullException(nameof(registerApplicationProcessMetaData.IoResourceMap), "Property is required for class RegisterApplicationProcessMetaData.");

            if (registerApplicationProcessMetaData.LoadTime == null)
                throw new ArgumentNullException(nameof(registerApplicationProcessMetaData.LoadTime), "Property is required for class RegisterApplicationProcessMetaData.");

            if (registerApplicationProcessMetaData.Name == null)
                throw new ArgumentNullException(nameof(registerApplicationProcessMetaData.Name), "Property is required for class RegisterApplicationProcessMetaData.");

            if (registerApplicationProcessMetaData.Path == null)
                throw new ArgumentNullException(nameof(registerApplicationProcessMetaData.Path), "Property is required for class RegisterApplicationProcessMetaData.");

            if (registerApplicationProcessMetaData.Uuid == null)
                throw new ArgumentNullException(nameof(registerApplicationProcessMetaData.Uuid), "Property is required for class RegisterApplicationProcessMetaData.");

            // Properties are written in a fixed order. Read matches by name and does not depend on
            // this order.
            writer.WriteString("buildTime", registerApplicationProcessMetaData.BuildTime);

            writer.WriteString("checksum", registerApplicationProcessMetaData.Checksum);

            writer.WritePropertyName("cpuCoreMap");
            // The lists go through JsonSerializer with the caller's options, the same options Read
            // uses to deserialize them.
            JsonSerializer.Serialize(writer, registerApplicationProcessMetaData.CpuCoreMap, jsonSerializerOptions);

            writer.WritePropertyName("ioResourceMap");
            JsonSerializer.Serialize(writer, registerApplicationProcessMetaData.IoResourceMap, jsonSerializerOptions);

            writer.WriteString("loadTime", registerApplicationProcessMetaData.LoadTime);

            writer.WriteString("name", registerApplicationProcessMetaData.Name);

            // Number is written unconditionally, matching its status as a required property in
            // Read.
            writer.WriteNumber("number", registerApplicationProcessMetaData.Number);

            writer.WriteString("path", registerApplicationProcessMetaData.Path);

            writer.WriteString("uuid", registerApplicationProcessMetaData.Uuid);

            // Optional values are written only when their Option is set. When set, the value must
            // be non-null, because .Value on an empty int? throws InvalidOperationException.
            if (registerApplicationProcessMetaData.FiuCheckOption.IsSet)
                writer.WriteNumber("fiuCheck", registerApplicationProcessMetaData.FiuCheckOption.Value!.Value);

            if (registerApplicationProcessMetaData.FiuLicenseOption.IsSet)
                writer.WriteNumber("fiuLicense", registerApplicationProcessMetaData.FiuLicenseOption.Value!.Value);
        }
    }
}
