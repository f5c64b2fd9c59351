using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using download = torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// Base properties of the application service
    /// </summary>
    public class GeneralInformation : IValidatableObject
    {
        /// <summary>
        /// Defines HostOperatingSystem
        /// </summary>
        public enum HostOperatingSystemEnum
        {
            /// <summary>
            /// Enum Windows for value: windows
            /// </summary>
            Windows = 1,

            /// <summary>
            /// Enum Linux for value: linux
            /// </summary>
            Linux = 2
        }


        /// <summary>
        /// Returns a <see cref="HostOperatingSystemEnum"/>
        /// </summary>
        /// <param name="value"></param>
        /// <returns><see cref="HostOperatingSystemEnum"/></returns>
        /// <exception cref="NotImplementedException">when value is not existing</exception>
        public static HostOperatingSystemEnum HostOperatingSystemEnumFromString(string value)
        {
            // Matching is ordinal and case-sensitive, so "Windows" or "WINDOWS" falls through to
            // the exception; a null value throws NullReferenceException here rather than the
            // conversion error.
            if (value.Equals("windows"))
                return HostOperatingSystemEnum.Windows;
            if (value.Equals("linux"))
                return HostOperatingSystemEnum.Linux;

            // NotImplementedException signals an unknown wire value; callers reading untrusted
            // input should prefer the OrDefault variant, which returns null instead.
            throw new NotImplementedException($"Could not convert value to type HostOperatingSystemEnum: '{value}'");
        }

        /// <summary>
        /// Returns a <see cref="HostOperatingSystemEnum"/>
        /// </summary>
        /// <param name="value"></param>
        /// <returns><see cref="HostOperatingSystemEnum"/>, or null when value is not existing</returns>
        public static HostOperatingSystemEnum? HostOperatingSystemEnumFromStringOrDefault(string value)
        {
            // Same ordinal, case-sensitive comparison as the throwing variant; the two must list
            // the same strings or parsing and serialization drift apart.
            if (value.Equals("windows"))
                return HostOperatingSystemEnum.Windows;
            if (value.Equals("linux"))
                return HostOperatingSystemEnum.Linux;

            // Returning null lets the converter detect an unrecognised string and reject it as a
            // non-nullable property instead of throwing here.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="HostOperatingSystemEnum"/> to the json value
        /// </summary>
        /// <param name="value"></param>
        /// <returns>The json value</returns>
        /// <exception cref="NotImplementedException">when value is not existing</exception>
        public static string HostOperatingSystemEnumToJsonValue(HostOperatingSystemEnum? value)
        {
            // A null argument matches neither branch and reaches the throw, so callers must check
            // HasValue first, as the converter does.
            if (value == HostOperatingSystemEnum.Windows)
                return "windows";
            if (value == HostOperatingSystemEnum.Linux)
                return "linux";

            // Reached for null or for any numeric value cast into the enum outside 1 and 2.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }

        /// <summary>
        /// Used to track the state of HostOperatingSystem
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public download.Option<HostOperatingSystemEnum?> HostOperatingSystemOption { get; private set; }

        /// <summary>
        /// Operating System of the Host containing the container with the application service (see OpenAPI enum property for possible values)
        /// </summary>
        /// <value>Operating System of the Host containing the container with the application service (see OpenAPI enum property for possible values)</value>
        [JsonPropertyName("hostOperatingSystem")]
        public HostOperatingSystemEnum? HostOperatingSystem { get { return this.HostOperatingSystemOption; } set { this.HostOperatingSystemOption = new download.Option<HostOperatingSystemEnum?>(value); } }
        /// <summary>
        /// Gets or Sets Capabilities
        /// </summary>
        [JsonPropertyName("capabilities")]
        public GeneralInformationCapabilities Capabilities { get; set; }

        /// <summary>
        /// Id of the CPU cores used by the current process of the application service. IDs can be used to allocate hardware interfaces to specific CPU cores
        /// </summary>
        /// <value>Id of the CPU cores used by the current process of the application service. IDs can be used to allocate hardware interfaces to specific CPU cores</value>
        [JsonPropertyName("cpuCoreIds")]
        public List<int> CpuCoreIds { get; set; }

        /// <summary>
        /// ID of the ECU / node where the container with the application service is running
        /// </summary>
        /// <value>ID of the ECU / node where the container with the application service is running</value>
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }

        /// <summary>
        /// Used to track the state of HostName
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public download.Option<string> HostNameOption { get; private set; }

        /// <summary>
        /// Friendly name of the machine running the container with the application service 
        /// </summary>
        /// <value>Friendly name of the machine running the container with the application service </value>
        [JsonPropertyName("hostName")]
        public string HostName { get { return this.HostNameOption; } set { this.HostNameOption = new download.Option<string>(value); } }

        /// <summary>
        /// Used to track the state of InstallationPath
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public download.Option<string> InstallationPathOption { get; private set; }

        /// <summary>
        /// Installation path on the machine running the container with the application service, if multiple application service are running, each one returns its installation path
        /// </summary>
        /// <value>Installation path on the machine running the container with the application service, if multiple application service are running, each one returns its installation path</value>
        [JsonPropertyName("installationPath")]
        public string InstallationPath { get { return this.InstallationPathOption; } set { this.InstallationPathOption = new download.Option<string>(value); } }

        /// <summary>
        /// Used to track the state of ProductVersion
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public download.Option<string> ProductVersionOption { get; private set; }

        /// <summary>
        /// Version of the application service
        /// </summary>
        /// <value>Version of the application service</value>
        [JsonPropertyName("productVersion")]
        public string ProductVersion { get { return this.ProductVersionOption; } set { this.ProductVersionOption = new download.Option<string>(value); } }

        /// <summary>
        /// A container for additional, undeclared properties.
        /// This is a holder for any undeclared properties as specified with
        /// the 'additionalProperties' keyword in the OAS document.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralInformation" /> class.
        /// </summary>
        [JsonConstructor]
        public GeneralInformation(GeneralInformationCapabilities capabilities, List<int> cpuCoreIds, int nodeId, download.Option<string> hostName = default, download.Option<HostOperatingSystemEnum?> hostOperatingSystem = default, download.Option<string> installationPath = default, download.Option<string> productVersion = default)
        {
            // Capabilities, CpuCoreIds and NodeId are stored directly because they are required;
            // the converter has already rejected null or missing values for them.
            Capabilities = capabilities;
            CpuCoreIds = cpuCoreIds;
            NodeId = nodeId;
            // Optional members keep the Option as passed, so an unset Option stays unset and the
            // writer omits that property instead of writing null.
            HostNameOption = hostName;
            HostOperatingSystemOption = hostOperatingSystem;
            InstallationPathOption = installationPath;
            ProductVersionOption = productVersion;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class GeneralInformation {\n");
            // Capabilities relies on its own ToString override, so nested content appears as a
            // multi-line block inside this one.
            sb.Append("  Capabilities: ").Append(Capabilities).Append("\n");
            // Appending a List prints its type name, not the core IDs.
            sb.Append("  CpuCoreIds: ").Append(CpuCoreIds).Append("\n");
            sb.Append("  NodeId: ").Append(NodeId).Append("\n");
            sb.Append("  HostName: ").Append(HostName).Append("\n");
            sb.Append("  HostOperatingSystem: ").Append(HostOperatingSystem).Append("\n");
            sb.Append("  InstallationPath: ").Append(InstallationPath).Append("\n");
            sb.Append("  ProductVersion: ").Append(ProductVersion).Append("\n");
            // The dictionary also prints only its type name; the extension data entries are not
            // listed.
            sb.Append("  AdditionalProperties: ").Append(AdditionalProperties).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// No schema constraints are checked here, so validation always succeeds; required and
        /// non-null rules are enforced only by the JSON converter.
        /// </summary>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
