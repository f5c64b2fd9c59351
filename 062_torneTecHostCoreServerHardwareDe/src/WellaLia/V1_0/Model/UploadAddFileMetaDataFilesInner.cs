using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

/// <summary>
/// One entry in the files list of an upload. Unknown JSON properties are kept in
/// AdditionalProperties.
/// </summary>
public class UploadAddFileMetaDataFilesInner : IValidatableObject
{
    /// <summary>
    /// The hand-written converter for this type neither fills nor writes this dictionary, so it
    /// stays empty on that path.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement> AdditionalProperties { get; } = new();

    /// <summary>
    /// Initializes a new instance of the <see cref="UploadAddFileMetaDataFilesInner" /> class.
    /// </summary>
    /// <param name="size">file size, required if a contentDisposition-header is not provided</param>
    /// <param name="sourcePath">filename through which the uploadable resource can be located, currently always set to file</param>
    /// <param name="targetPath">filename for it to be uploaded</param>
    [JsonConstructor]
    public UploadAddFileMetaDataFilesInner(long size, string sourcePath, string targetPath)
    {
        // No checks are made here; invalid values are only reported when Validate runs.
        Size = size;
        SourcePath = sourcePath;
        TargetPath = targetPath;
    }

    /// <summary>
    /// file size, required if a contentDisposition-header is not provided
    /// </summary>
    /// <value>file size, required if a contentDisposition-header is not provided</value>
    [JsonPropertyName("size")]
    public long Size { get; set; }

    /// <summary>
    /// filename through which the uploadable resource can be located, currently always set to file
    /// </summary>
    /// <value>filename through which the uploadable resource can be located, currently always set to file</value>
    [JsonPropertyName("sourcePath")]
    public string SourcePath { get; set; }

    /// <summary>
    /// filename for it to be uploaded
    /// </summary>
    /// <value>filename for it to be uploaded</value>
    [JsonPropertyName("targetPath")]
    public string TargetPath { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("class UploadAddFileMetaDataFilesInner {\n");
        sb.Append("  Size: ").Append(Size).Append("\n");
        sb.Append("  SourcePath: ").Append(SourcePath).Append("\n");
        sb.Append("  TargetPath: ").Append(TargetPath).Append("\n");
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
        // Size must not be negative; zero is accepted.
        if (Size < 0)
            yield return new ValidationResult("Invalid value for Size, must be a value greater than or equal to 0.", new [] { "Size" });
        // A null path passes these checks and only an empty string is reported. Each failure
        // yields its own result, so several can be returned together.
        if (SourcePath != null && SourcePath.Length < 1)
            yield return new ValidationResult("Invalid value for SourcePath, length must be greater than 1.", new [] { "SourcePath" });
        if (TargetPath != null && TargetPath.Length < 1)
            yield return new ValidationResult("Invalid value for TargetPath, length must be greater than 1.", new [] { "TargetPath" });

        yield break;
    }
}
