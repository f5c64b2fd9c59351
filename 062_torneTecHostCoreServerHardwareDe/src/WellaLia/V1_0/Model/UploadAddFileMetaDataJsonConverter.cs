/*
 * Converts upload metadata to and from JSON: checksum, description, fileType and a files list of
 * UploadAddFileMetaDataFilesInner entries. Read scans one object's top-level properties, passes
 * the files array to JsonSerializer with the caller's options, and requires all four properties to
 * be present and non-null before it builds the model. Write wraps WriteProperties in braces;
 * WriteProperties rejects null reference properties and writes the list through JsonSerializer
 * with the same options.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

public class UploadAddFileMetaDataJsonConverter : JsonConverter<UploadAddFileMetaData>
{
    public override UploadAddFileMetaData Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
    {
        // Top-level properties of this object are at startingDepth + 1; deeper names belong to
        // nested values such as the file entries.
        int startingDepth = utf8JsonReader.CurrentDepth;

        if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            throw new JsonException();

        JsonTokenType startingTokenType = utf8JsonReader.TokenType;

        // Each field stays at its default until its property is read, which the IsSet checks after
        // the loop use to find missing properties.
        Option<string> checksum = default;
        Option<string> description = default;
        Option<int?> fileType = default;
        Option<List<UploadAddFileMetaDataFilesInner>> files = default;

        while (utf8JsonReader.Read())
        {
            if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && startingDepth == utf8JsonReader.CurrentDepth)
                break;

            if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && startingDepth == utf8JsonReader.CurrentDepth)
                break;

            // The entries of the files array never reach this test because the Deserialize call
            // below consumes them; other nested values are walked token by token and their names
            // ignored here.
            if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && startingDepth == utf8JsonReader.CurrentDepth - 1)
            {
                string? propertyName = utf8JsonReader.GetString();
                utf8JsonReader.Read();

                switch (propertyName)
                {
                    case "checksum":
                        // A JSON null for checksum or description is stored as a set null value
                        // and later triggers ArgumentNullException, not the missing-property
                        // error.
                        checksum = new Option<string>(utf8JsonReader.GetString()!);
                        break;
                    case "description":
                        description = new Option<string>(utf8JsonReader.GetString()!);
                        break;
                    case "fileType":
                        // A JSON null for fileType leaves it unset, so it is reported as missing;
                        // GetInt32 throws for non-integers or values outside int range.
                        if (utf8JsonReader.TokenType != JsonTokenType.Null)
                            fileType = new Option<int?>(utf8JsonReader.GetInt32());
                        break;
                    case "files":
                        // Deserialize reads the whole array and leaves the reader on its closing
                        // bracket, so the loop's next Read continues after it; how each entry is
                        // converted follows the passed options.
                        if (utf8JsonReader.TokenType != JsonTokenType.Null)
                            files = new Option<List<UploadAddFileMetaDataFilesInner>>(JsonSerializer.Deserialize<List<UploadAddFileMetaDataFilesInner>>(ref utf8JsonReader, jsonSerializerOptions)!);
                        break;
                    default:
                        break;
                }
            }
        }

        // Presence is checked for all four before nullness, so an object holding only "checksum":
        // null fails on description missing, not on checksum null.
        if (!checksum.IsSet)
            throw new ArgumentException("Property is required for class UploadAddFileMetaData.", nameof(checksum));

        if (!description.IsSet)
            throw new ArgumentException("Property is required for class UploadAddFileMetaData.", nameof(description));

        if (!fileType.IsSet)
            throw new ArgumentException("Property is required for class UploadAddFileMetaData.", nameof(fileType));

        if (!files.IsSet)
            throw new ArgumentException("Property is required for class UploadAddFileMetaData.", nameof(files));

        if (checksum.IsSet && checksum.Value == null)
            throw new ArgumentNullException(nameof(checksum), "Property is not nullable for class UploadAddFileMetaData.");

        if (description.IsSet && description.Value == null)
            throw new ArgumentNullException(nameof(description), "Property is not nullable for class UploadAddFileMetaData.");

        if (fileType.IsSet && fileType.Value == null)
            throw new ArgumentNullException(nameof(fileType), "Property is not nullable for class UploadAddFileMetaData.");

        if (files.IsSet && files.Value == null)
            throw new ArgumentNullException(nameof(files), "Property is not nullable for class UploadAddFileMetaData.");

        return new UploadAddFileMetaData(checksum.Value!, description.Value!, fileType.Value!.Value, files.Value!);
    }

    /// <summary>
    /// Serializes a <see cref="UploadAddFileMetaData"/>
    /// </summary>
    public override void Write(Utf8JsonWriter writer, UploadAddFileMetaData uploadAddFileMetaData, JsonSerializerOptions jsonSerializerOptions)
    {
        writer.WriteStartObject();

        WriteProperties(writer, uploadAddFileMetaData, jsonSerializerOptions);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Serializes the properties of <see cref="UploadAddFileMetaData"/>
    /// </summary>
    public void WriteProperties(Utf8JsonWriter writer, UploadAddFileMetaData uploadAddFileMetaData, JsonSerializerOptions jsonSerializerOptions)
    {
        // Only the reference-typed properties are checked; FileType is written as whatever number
        // it holds.
        if (uploadAddFileMetaData.Checksum == null)
            throw new ArgumentNullException(nameof(uploadAddFileMetaData.Checksum), "Property is required for class UploadAddFileMetaData.");

        if (uploadAddFileMetaData.Description == null)
            throw new ArgumentNullException(nameof(uploadAddFileMetaData.Description), "Property is required for class UploadAddFileMetaData.");

        if (uploadAddFileMetaData.Files == null)
            throw new ArgumentNullException(nameof(uploadAddFileMetaData.Files), "Property is required for class UploadAddFileMetaData.");

        writer.WriteString("checksum", uploadAddFileMetaData.Checksum);
        writer.WriteString("description", uploadAddFileMetaData.Description);
        writer.WriteNumber("fileType", uploadAddFileMetaData.FileType);

        // The name is written by hand so the list value can be emitted by JsonSerializer with the
        // caller's options, which decide how each entry is formatted.
        writer.WritePropertyName("files");
        JsonSerializer.Serialize(writer, uploadAddFileMetaData.Files, jsonSerializerOptions);
    }
}
