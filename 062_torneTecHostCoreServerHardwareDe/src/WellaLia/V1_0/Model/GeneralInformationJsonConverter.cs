/*
 * Reads and writes GeneralInformation as JSON by hand. Read collects each known direct child
 * property into an Option, so a missing property can be told apart from one given as null. It then
 * checks that capabilities, cpuCoreIds and nodeId were present and that no present property holds
 * null before calling the model constructor. Nested capabilities and the core id list are handed
 * to JsonSerializer with the same options. Write and WriteProperties reverse this: they check the
 * required values first and emit optional properties only when their option is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using download = torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// A Json converter for type <see cref="GeneralInformation" />
    /// </summary>
    public class GeneralInformationJsonConverter : JsonConverter<GeneralInformation>
    {
        /// <summary>
        /// Returns a GeneralInformation from the Json object
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public override GeneralInformation Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            int currentDepth = utf8JsonReader.CurrentDepth;
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            download.Option<GeneralInformationCapabilities> capabilities = default;
            download.Option<List<int>> cpuCoreIds = default;
            // nodeId is held as a nullable int so the Option can record presence separately from
            // the number; 0 is a real value, not a missing one.
            download.Option<int?> nodeId = default;
            download.Option<string> hostName = default;
            download.Option<GeneralInformation.HostOperatingSystemEnum?> hostOperatingSystem = default;
            download.Option<string> installationPath = default;
            download.Option<string> productVersion = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only property names one level below the start are handled; names inside nested
                // values, such as within capabilities, are consumed by the nested deserialization
                // or skipped by this depth test.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? localVarPropertyName = utf8JsonReader.GetString();
                    utf8JsonReader.Read();

                    switch (localVarPropertyName)
                    {
                        case "capabilities":
                            // A JSON null leaves capabilities unset, so the required check below
                            // rejects it with an ArgumentException just like a missing property.
                            // Otherwise JsonSerializer reads the whole nested object and leaves
                            // the reader on its last token, so the loop resumes with the next
                            // sibling.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                capabilities = new download.Option<GeneralInformationCapabilities>(JsonSerializer.Deserialize<GeneralInformationCapabilities>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "cpuCoreIds":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                cpuCoreIds = new download.Option<List<int>>(JsonSerializer.Deserialize<List<int>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "nodeId":
                            // GetInt32 reads the number directly; a null nodeId stays unset and is
                            // reported as missing.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                nodeId = new download.Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "hostName":
                            // Unlike the fields above, a JSON null here is stored as a set option
                            // holding null, which the not-nullable check below turns into an
                            // ArgumentNullException; only an absent hostName is accepted as unset.
                            hostName = new download.Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "hostOperatingSystem":
                            string? hostOperatingSystemRawValue = utf8JsonReader.GetString();
                            // A JSON null leaves the operating system unset. A string other than
                            // "windows" or "linux", e.g. "macos", becomes a set option holding
                            // null and fails the check further down.
                            if (hostOperatingSystemRawValue != null)
                                hostOperatingSystem = new download.Option<GeneralInformation.HostOperatingSystemEnum?>(GeneralInformation.HostOperatingSystemEnumFromStringOrDefault(hostOperatingSystemRawValue));
                            break;
                        case "installationPath":
                            installationPath = new download.Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "productVersion":
                            productVersion = new download.Option<string>(utf8JsonReader.GetString()!);
                            break;
                        default:
                            break;
                    }
                }
            }

            // Required properties are checked before nullability, so a missing or null
            // capabilities, cpuCoreIds or nodeId raises ArgumentException naming the parameter.
            if (!capabilities.IsSet)
                throw new ArgumentException("Property is required for class GeneralInformation.", nameof(capabilities));

            if (!cpuCoreIds.IsSet)
                throw new ArgumentException("Property is required for class GeneralInformation.", nameof(cpuCoreIds));

            if (!nodeId.IsSet)
                throw new ArgumentException("Property is required for class GeneralInformation.", nameof(nodeId));

            if (capabilities.IsSet && capabilities.Value == null)
                throw new ArgumentNullException(nameof(capabilities), "Property is not nullable for class GeneralInformation.");

            if (cpuCoreIds.IsSet && cpuCoreIds.Value == null)
                throw new ArgumentNullException(nameof(cpuCoreIds), "Property is not nullable for class GeneralInformation.");

            if (nodeId.IsSet && nodeId.Value == null)
                throw new ArgumentNullException(nameof(nodeId), "Property is not nullable for class GeneralInformation.");

            // Optional properties may be absent, but one that is present must hold a value; the
            // first failing property in this order is the one reported.
            if (hostName.IsSet && hostName.Value == null)
                throw new ArgumentNullException(nameof(hostName), "Property is not nullable for class GeneralInformation.");

            if (hostOperatingSystem.IsSet && hostOperatingSystem.Value == null)
                throw new ArgumentNullException(nameof(hostOperatingSystem), "Property is not nullable for class GeneralInformation.");

            if (installationPath.IsSet && installationPath.Value == null)
                throw new ArgumentNullException(nameof(installationPath), "Property is not nullable for class GeneralInformation.");

            if (productVersion.IsSet && productVersion.Value == null)
                throw new ArgumentNullException(nameof(productVersion), "Property is not nullable for class GeneralInformation.");

            // The optional values are passed as their Option wrappers, so the model keeps knowing
            // which of them were present and Write can omit the rest.
            return new GeneralInformation(capabilities.Value!, cpuCoreIds.Value!, nodeId.Value!.Value!, hostName, hostOperatingSystem, installationPath, productVersion);
        }

        /// <summary>
        /// Serializes a GeneralInformation
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="generalInformation"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, GeneralInformation generalInformation, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, generalInformation, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of GeneralInformation
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="generalInformation"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, GeneralInformation generalInformation, JsonSerializerOptions jsonSerializerOptions)
        {

            // Capabilities and CpuCoreIds are written unconditionally below, so null in either is
            // rejected before anything is emitted.
            if (generalInformation.Capabilities == null)
                throw new ArgumentNullException(nameof(generalInformation.Capabilities), "Property is required for class GeneralInformation.");

            if (generalInformation.CpuCoreIds == null)
                throw new ArgumentNullException(nameof(generalInformation.CpuCoreIds), "Property is required for class GeneralInformation.");

            // An optional string whose option is set but holds null is rejected rather than
            // written as a JSON null, mirroring the read side.
            if (generalInformation.HostNameOption.IsSet && generalInformation.HostName == null)
                throw new ArgumentNullException(nameof(generalInformation.HostName), "Property is required for class GeneralInformation.");

            if (generalInformation.InstallationPathOption.IsSet && generalInformation.InstallationPath == null)
                throw new ArgumentNullException(nameof(generalInformation.InstallationPath), "Property is required for class GeneralInformation.");

            if (generalInformation.ProductVersionOption.IsSet && generalInformation.ProductVersion == null)
                throw new ArgumentNullException(nameof(generalInformation.ProductVersion), "Property is required for class GeneralInformation.");

            writer.WritePropertyName("capabilities");
            // The nested model and the list go through JsonSerializer with the caller's options,
            // so any converter registered there for GeneralInformationCapabilities decides their
            // shape.
            JsonSerializer.Serialize(writer, generalInformation.Capabilities, jsonSerializerOptions);
            writer.WritePropertyName("cpuCoreIds");
            JsonSerializer.Serialize(writer, generalInformation.CpuCoreIds, jsonSerializerOptions);
            // nodeId is a plain int and is always written, 0 included.
            writer.WriteNumber("nodeId", generalInformation.NodeId);

            if (generalInformation.HostNameOption.IsSet)
                writer.WriteString("hostName", generalInformation.HostName);

            // Unlike the string fields, an operating system whose option is set but holds null is
            // silently left out instead of throwing.
            if (generalInformation.HostOperatingSystemOption.IsSet && generalInformation.HostOperatingSystem != null)
            {
                // Maps the enum to its lowercase JSON text, e.g. Linux becomes "linux".
                var hostOperatingSystemRawValue = GeneralInformation.HostOperatingSystemEnumToJsonValue(generalInformation.HostOperatingSystemOption.Value!.Value);
                writer.WriteString("hostOperatingSystem", hostOperatingSystemRawValue);
            }

            if (generalInformation.InstallationPathOption.IsSet)
                writer.WriteString("installationPath", generalInformation.InstallationPath);

            if (generalInformation.ProductVersionOption.IsSet)
                writer.WriteString("productVersion", generalInformation.ProductVersion);
        }
    }
}
