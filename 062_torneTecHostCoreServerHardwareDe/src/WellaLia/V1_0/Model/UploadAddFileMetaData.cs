using Microsoft.Extensions.Logging;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// This holds the metadata sent with a file upload. Validate checks the length of the strings
    /// and the range of FileType.
    /// </summary>
    public class UploadAddFileMetaData : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UploadAddFileMetaData" /> class.
        /// </summary>
        /// <param name="checksum">checksum (required).</param>
        /// <param name="description">description (required).</param>
        /// <param name="fileType">fileType (required).</param>
        /// <param name="files">files (required).</param>
        [JsonConstructor]
        public UploadAddFileMetaData(string checksum, string description, int fileType, List<UploadAddFileMetaDataFilesInner> files)
        {
            // The constructor does not check for null or for ranges. Those checks happen only when
            // Validate runs.
            Checksum = checksum;
            Description = description;
            FileType = fileType;
            Files = files;
        }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Gets or Sets Checksum
        /// </summary>
        [JsonPropertyName("checksum")]
        public string Checksum { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [JsonPropertyName("description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets FileType
        /// </summary>
        [JsonPropertyName("fileType")]
        public int FileType { get; set; }

        /// <summary>
        /// Gets or Sets Files
        /// </summary>
        [JsonPropertyName("files")]
        public List<UploadAddFileMetaDataFilesInner> Files { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class UploadAddFileMetaData {\n");
            sb.Append("  Checksum: ").Append(Checksum).Append("\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
            sb.Append("  FileType: ").Append(FileType).Append("\n");
            // The list is appended through its own ToString, which prints the type name, not the
            // entries.
            sb.Append("  Files: ").Append(Files).Append("\n");
            sb.Append("  AdditionalProperties: ").Append(AdditionalProperties).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Checksum (string) minLength
            if (Checksum != null && Checksum.Length < 1)
            {
                // The check rejects only an empty string, so a checksum of length 1 passes. A null
                // Checksum is skipped by this check.
                yield return new ValidationResult("Invalid value for Checksum, length must be greater than 1.", new[] { "Checksum" });
            }

            // Description (string) minLength
            if (Description != null && Description.Length < 1)
            {
                // As with Checksum, only the empty string fails, and a null value is not reported.
                yield return new ValidationResult("Invalid value for Description, length must be greater than 1.", new[] { "Description" });
            }

            // FileType (int) minimum
            if (FileType < (int)1)
            {
                // The lowest accepted value is 1, so both 0 and negative values are reported.
                yield return new ValidationResult("Invalid value for FileType, must be a value greater than or equal to 1.", new[] { "FileType" });
            }
        }
    }
}
