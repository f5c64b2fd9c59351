/*
 * Converts one upload file entry to and from JSON with the properties size, sourcePath and
 * targetPath. Read walks the tokens of one object, takes those three names only at its top level
 * and ignores all others, then rejects the result unless all three were present and not null.
 * Write adds the braces and leaves the properties to WriteProperties, which refuses null paths.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

public class UploadAddFileMetaDataFilesInnerJsonConverter : JsonConverter<UploadAddFileMetaDataFilesInner>
{
    public override UploadAddFileMetaDataFilesInner Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
    {
        // Depth of the opening token; this object's own properties sit one level deeper, e.g. 0
        // for the brace and 1 for "size".
        int startingDepth = utf8JsonReader.CurrentDepth;

        // The reader must already stand on the first token of the value; a bare number or string
        // fails here.
        if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            throw new JsonException();

        JsonTokenType startingTokenType = utf8JsonReader.TokenType;

        // Each field stays at its default until its property is read; the IsSet checks after the
        // loop rely on that to detect missing properties.
        Option<long?> size = default;
        Option<string> sourcePath = default;
        Option<string> targetPath = default;

        while (utf8JsonReader.Read())
        {
            // Only the closing token at the starting depth ends the loop, so closing braces of
            // nested values, which sit deeper, are passed over.
            if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && startingDepth == utf8JsonReader.CurrentDepth)
                break;

            if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && startingDepth == utf8JsonReader.CurrentDepth)
                break;

            // Names inside nested values of unknown properties sit deeper and are skipped; after
            // an array start no name sits at this depth, so the required checks below throw.
            if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && startingDepth == utf8JsonReader.CurrentDepth - 1)
            {
                string? propertyName = utf8JsonReader.GetString();
                // Moves from the property name onto its value token, which each case reads.
                utf8JsonReader.Read();

                switch (propertyName)
                {
                    case "size":
                        // A JSON null leaves size unset, so it is reported as missing rather than
                        // null; GetInt64 throws on a non-number or a value outside long range.
                        if (utf8JsonReader.TokenType != JsonTokenType.Null)
                            size = new Option<long?>(utf8JsonReader.GetInt64());
                        break;
                    case "sourcePath":
                        // GetString returns null for a JSON null token, so a null path is stored
                        // as set and then rejected by the not-nullable check below.
                        sourcePath = new Option<string>(utf8JsonReader.GetString()!);
                        break;
                    case "targetPath":
                        targetPath = new Option<string>(utf8JsonReader.GetString()!);
                        break;
                    default:
                        break;
                }
            }
        }

        if (!size.IsSet)
            throw new ArgumentException("Property is required for class UploadAddFileMetaDataFilesInner.", nameof(size));

        if (!sourcePath.IsSet)
            throw new ArgumentException("Property is required for class UploadAddFileMetaDataFilesInner.", nameof(sourcePath));

        if (!targetPath.IsSet)
            throw new ArgumentException("Property is required for class UploadAddFileMetaDataFilesInner.", nameof(targetPath));

        if (size.IsSet && size.Value == null)
            throw new ArgumentNullException(nameof(size), "Property is not nullable for class UploadAddFileMetaDataFilesInner.");

        if (sourcePath.IsSet && sourcePath.Value == null)
            throw new ArgumentNullException(nameof(sourcePath), "Property is not nullable for class UploadAddFileMetaDataFilesInner.");

        if (targetPath.IsSet && targetPath.Value == null)
            throw new ArgumentNullException(nameof(targetPath), "Property is not nullable for class UploadAddFileMetaDataFilesInner.");

        return new UploadAddFileMetaDataFilesInner(size.Value!.Value, sourcePath.Value!, targetPath.Value!);
    }

    /// <summary>
    /// Serializes a <see cref="UploadAddFileMetaDataFilesInner"/>
    /// </summary>
    public override void Write(Utf8JsonWriter writer, UploadAddFileMetaDataFilesInner uploadAddFileMetaDataFilesInner, JsonSerializerOptions jsonSerializerOptions)
    {
        writer.WriteStartObject();

        WriteProperties(writer, uploadAddFileMetaDataFilesInner, jsonSerializerOptions);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Serializes the properties of <see cref="UploadAddFileMetaDataFilesInner"/>
    /// </summary>
    public void WriteProperties(Utf8JsonWriter writer, UploadAddFileMetaDataFilesInner uploadAddFileMetaDataFilesInner, JsonSerializerOptions jsonSerializerOptions)
    {
        if (uploadAddFileMetaDataFilesInner.SourcePath == null)
            throw new ArgumentNullException(nameof(uploadAddFileMetaDataFilesInner.SourcePath), "Property is required for class UploadAddFileMetaDataFilesInner.");

        if (uploadAddFileMetaDataFilesInner.TargetPath == null)
            throw new ArgumentNullException(nameof(uploadAddFileMetaDataFilesInner.TargetPath), "Property is required for class UploadAddFileMetaDataFilesInner.");

        // Size is written unchecked, so a negative value, which the model's Validate rejects,
        // still reaches the output.
        writer.WriteNumber("size", uploadAddFileMetaDataFilesInner.Size);
        writer.WriteString("sourcePath", uploadAddFileMetaDataFilesInner.SourcePath);
        writer.WriteString("targetPath", uploadAddFileMetaDataFilesInner.TargetPath);
    }
}
