/*
 * Reads and writes ApplicationProcess JSON by hand with System.Text.Json. Read walks the tokens of
 * one object and records each known top-level property in an Option, so an absent property can be
 * told apart from one sent as null. It then checks that the thirteen required properties are
 * present and that no present property is null, and only then calls the ApplicationProcess
 * constructor. Write opens an object and hands off to WriteProperties, which first rejects null
 * required reference values and then emits the required properties in a fixed order, followed by
 * each optional one whose Option is set. Nested lists, features and offset go through
 * JsonSerializer with the caller's options, so converters registered there apply.
 */
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// A Json converter for type <see cref="ApplicationProcess" />
    /// </summary>
    public class ApplicationProcessJsonConverter : JsonConverter<ApplicationProcess>
    {
        /// <summary>
        /// The method create an instance of type <see cref="ApplicationProcess"/> from the given Utf8JsonReader instance
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns><see cref="ApplicationProcess"/></returns>
        public override ApplicationProcess Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token marks this object's level. Its own property names sit
            // exactly one level deeper, and its closing token returns to this depth; that is how
            // the loop tells them apart from tokens of nested values.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // The reader must already be on the value's first token; anything else, such as a bare
            // string or number, is rejected with a JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            {
                throw new JsonException();
            }

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each Option starts unset and a case below sets it only when the property appears, so
            // IsSet later means present in the JSON, not non-null.
            Option<string?> buildTime = default;
            Option<string?> checksum = default;
            Option<List<int>?> cpuCoreMap = default;
            Option<int?> id = default;
            Option<string?> loadTime = default;
            Option<int?> localNumber = default;
            Option<string?> name = default;
            Option<int?> number = default;
            Option<string?> path = default;
            Option<ApplicationProcessState?> state = default;
            Option<string?> targetName = default;
            Option<string?> targetPath = default;
            Option<string?> uuid = default;
            Option<ApplicationProcess.ApplicationProcessKindEnum?> applicationProcessKind = default;
            Option<string?> author = default;
            Option<string?> description = default;
            Option<List<AdditionalFeature>?> features = default;
            Option<int?> fiuCheck = default;
            Option<int?> fiuLicense = default;
            Option<SimulationTime?> offset = default;
            Option<int?> pid = default;

            // The loop ends at this object's matching end token, or earlier if the input runs out.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // The depth test keeps property names inside nested values, for example a key
                // inside an offset object or a skipped unknown object, from being matched as
                // top-level properties.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? localVarJsonPropertyName = utf8JsonReader.GetString();
                    // Advances onto the property's value; every case below reads from that value
                    // token.
                    utf8JsonReader.Read();

                    switch (localVarJsonPropertyName)
                    {
                        // String properties are stored even when the token is null, because
                        // GetString returns null for a null token. The not-nullable checks after
                        // the loop then reject them with ArgumentNullException rather than
                        // treating them as missing.
                        case "buildTime":
                            buildTime = new Option<string?>(utf8JsonReader.GetString());
                            break;
                        case "checksum":
                            checksum = new Option<string?>(utf8JsonReader.GetString());
                            break;
                        // Deserialize consumes the whole array and leaves the reader on its
                        // closing bracket, so the loop's next Read continues with the following
                        // property.
                        case "cpuCoreMap":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            cpuCoreMap = new Option<List<int>?>(JsonSerializer.Deserialize<List<int>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        // For integer properties a JSON null leaves the Option unset, so "id":
                        // null fails the required check below with ArgumentException, not
                        // ArgumentNullException. GetInt32 throws if the token is not a number or
                        // does not fit in an Int32, e.g. 3000000000.
                        case "id":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            id = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "loadTime":
                            loadTime = new Option<string?>(utf8JsonReader.GetString());
                            break;
                        case "localNumber":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            localNumber = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "name":
                            name = new Option<string?>(utf8JsonReader.GetString());
                            break;
                        case "number":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            number = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "path":
                            path = new Option<string?>(utf8JsonReader.GetString());
                            break;
                        // A null state leaves the Option unset and so fails later as missing; a
                        // non-null string is mapped through
                        // ApplicationProcessStateValueConverter.FromStringOrDefault.
                        case "state":
                            string? stateRawValue = utf8JsonReader.GetString();
                            if (stateRawValue == null)
                                break;
                            state = new Option<ApplicationProcessState?>(ApplicationProcessStateValueConverter.FromStringOrDefault(stateRawValue));
                            break;
                        case "targetName":
                            targetName = new Option<string?>(utf8JsonReader.GetString());
                            break;
                        case "targetPath":
                            targetPath = new Option<string?>(utf8JsonReader.GetString());
                            break;
                        case "uuid":
                            uuid = new Option<string?>(utf8JsonReader.GetString());
                            break;
                        // Same pattern as state, but the kind is optional, so a null or absent
                        // value simply leaves it unset without an error.
                        case "applicationProcessKind":
                            string? applicationProcessKindRawValue = utf8JsonReader.GetString();
                            if (applicationProcessKindRawValue == null)
                                break;
                            applicationProcessKind = new Option<ApplicationProcess.ApplicationProcessKindEnum?>(ApplicationProcess.ApplicationProcessKindEnumFromStringOrDefault(applicationProcessKindRawValue));
                            break;
                        case "author":
                            author = new Option<string?>(utf8JsonReader.GetString());
                            break;
                        case "description":
                            description = new Option<string?>(utf8JsonReader.GetString());
                            break;
                        case "features":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            features = new Option<List<AdditionalFeature>?>(JsonSerializer.Deserialize<List<AdditionalFeature>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "fiuCheck":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            fiuCheck = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "fiuLicense":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            fiuLicense = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        // offset is read through the serializer, so SimulationTime is built by
                        // whatever converter the supplied options provide for it.
                        case "offset":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            offset = new Option<SimulationTime?>(JsonSerializer.Deserialize<SimulationTime>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "pid":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            pid = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        // Unknown properties are ignored. If their value is an object or array,
                        // the loop walks its tokens one by one, and the depth test keeps its inner
                        // names from matching.
                        default:
                            break;
                    }
                }
            }

            // Presence checks for all required properties run before any null check, so a missing
            // property is reported first, as an ArgumentException naming it.
            if (!buildTime.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "buildTime");

            if (!checksum.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "checksum");

            if (!cpuCoreMap.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "cpuCoreMap");

            if (!id.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "id");

            if (!loadTime.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "loadTime");

            if (!localNumber.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "localNumber");

            if (!name.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "name");

            if (!number.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "number");

            if (!path.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "path");

            if (!state.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "state");

            if (!targetName.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "targetName");

            if (!targetPath.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "targetPath");

            if (!uuid.IsSet)
                throw new ArgumentException("Property is required for class ApplicationProcess.", "uuid");

            // These checks also cover the optional properties: an optional property may be absent,
            // but if it is present it must not be null. Integer cases never store null, so for
            // them these checks cannot fire; string cases reach them when the JSON value is null.
            if (buildTime.IsSet && buildTime.Value == null)
                throw new ArgumentNullException(nameof(buildTime), "Property is not nullable for class ApplicationProcess.");

            if (checksum.IsSet && checksum.Value == null)
                throw new ArgumentNullException(nameof(checksum), "Property is not nullable for class ApplicationProcess.");

            if (cpuCoreMap.IsSet && cpuCoreMap.Value == null)
                throw new ArgumentNullException(nameof(cpuCoreMap), "Property is not nullable for class ApplicationProcess.");

            if (id.IsSet && id.Value == null)
                throw new ArgumentNullException(nameof(id), "Property is not nullable for class ApplicationProcess.");

            if (loadTime.IsSet && loadTime.Value == null)
                throw new ArgumentNullException(nameof(loadTime), "Property is not nullable for class ApplicationProcess.");

            if (localNumber.IsSet && localNumber.Value == null)
                throw new ArgumentNullException(nameof(localNumber), "Property is not nullable for class ApplicationProcess.");

            if (name.IsSet && name.Value == null)
                throw new ArgumentNullException(nameof(name), "Property is not nullable for class ApplicationProcess.");

            if (number.IsSet && number.Value == null)
                throw new ArgumentNullException(nameof(number), "Property is not nullable for class ApplicationProcess.");

            if (path.IsSet && path.Value == null)
                throw new ArgumentNullException(nameof(path), "Property is not nullable for class ApplicationProcess.");

            if (state.IsSet && state.Value == null)
                throw new ArgumentNullException(nameof(state), "Property is not nullable for class ApplicationProcess.");

            if (targetName.IsSet && targetName.Value == null)
                throw new ArgumentNullException(nameof(targetName), "Property is not nullable for class ApplicationProcess.");

            if (targetPath.IsSet && targetPath.Value == null)
                throw new ArgumentNullException(nameof(targetPath), "Property is not nullable for class ApplicationProcess.");

            if (uuid.IsSet && uuid.Value == null)
                throw new ArgumentNullException(nameof(uuid), "Property is not nullable for class ApplicationProcess.");

            if (applicationProcessKind.IsSet && applicationProcessKind.Value == null)
                throw new ArgumentNullException(nameof(applicationProcessKind), "Property is not nullable for class ApplicationProcess.");

            if (author.IsSet && author.Value == null)
                throw new ArgumentNullException(nameof(author), "Property is not nullable for class ApplicationProcess.");

            if (description.IsSet && description.Value == null)
                throw new ArgumentNullException(nameof(description), "Property is not nullable for class ApplicationProcess.");

            if (features.IsSet && features.Value == null)
                throw new ArgumentNullException(nameof(features), "Property is not nullable for class ApplicationProcess.");

            if (fiuCheck.IsSet && fiuCheck.Value == null)
                throw new ArgumentNullException(nameof(fiuCheck), "Property is not nullable for class ApplicationProcess.");

            if (fiuLicense.IsSet && fiuLicense.Value == null)
                throw new ArgumentNullException(nameof(fiuLicense), "Property is not nullable for class ApplicationProcess.");

            if (offset.IsSet && offset.Value == null)
                throw new ArgumentNullException(nameof(offset), "Property is not nullable for class ApplicationProcess.");

            if (pid.IsSet && pid.Value == null)
                throw new ArgumentNullException(nameof(pid), "Property is not nullable for class ApplicationProcess.");

            // Required values are unwrapped because the checks above guarantee them. The optional
            // ones, from applicationProcessKind on, are passed as Options so the model keeps the
            // difference between absent and present.
            return new ApplicationProcess(buildTime.Value!, checksum.Value!, cpuCoreMap.Value!, id.Value!.Value, loadTime.Value!, localNumber.Value!.Value, name.Value!, number.Value!.Value, path.Value!, state.Value!.Value, targetName.Value!, targetPath.Value!, uuid.Value!, applicationProcessKind, author, description, features, fiuCheck, fiuLicense, offset, pid);
        }

        /// <summary>
        /// Serializes a <see cref="ApplicationProcess"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="applicationProcess"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, ApplicationProcess applicationProcess, JsonSerializerOptions jsonSerializerOptions)
        {
            // Write supplies the braces and WriteProperties writes only the members, so
            // WriteProperties can also be called to write them into an object opened elsewhere.
            writer.WriteStartObject();
            WriteProperties(writer, applicationProcess, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="ApplicationProcess"/>
        /// </summary>
        public void WriteProperties(Utf8JsonWriter writer, ApplicationProcess applicationProcess, JsonSerializerOptions jsonSerializerOptions)
        {
            // All null checks run before the first property is written, so a rejected instance
            // leaves nothing beyond the opening brace already written by Write. Id, LocalNumber
            // and Number are not checked because they are written as plain numbers.
            if (applicationProcess.BuildTime == null)
                throw new ArgumentNullException(nameof(applicationProcess.BuildTime), "Property is required for class ApplicationProcess.");

            if (applicationProcess.Checksum == null)
                throw new ArgumentNullException(nameof(applicationProcess.Checksum), "Property is required for class ApplicationProcess.");

            if (applicationProcess.CpuCoreMap == null)
                throw new ArgumentNullException(nameof(applicationProcess.CpuCoreMap), "Property is required for class ApplicationProcess.");

            if (applicationProcess.LoadTime == null)
                throw new ArgumentNullException(nameof(applicationProcess.LoadTime), "Property is required for class ApplicationProcess.");

            if (applicationProcess.Name == null)
                throw new ArgumentNullException(nameof(applicationProcess.Name), "Property is required for class ApplicationProcess.");

            if (applicationProcess.Path == null)
                throw new ArgumentNullException(nameof(applicationProcess.Path), "Property is required for class ApplicationProcess.");

            if (applicationProcess.TargetName == null)
                throw new ArgumentNullException(nameof(applicationProcess.TargetName), "Property is required for class ApplicationProcess.");

            if (applicationProcess.TargetPath == null)
                throw new ArgumentNullException(nameof(applicationProcess.TargetPath), "Property is required for class ApplicationProcess.");

            if (applicationProcess.Uuid == null)
                throw new ArgumentNullException(nameof(applicationProcess.Uuid), "Property is required for class ApplicationProcess.");

            // An optional reference property is rejected only when its Option is set but holds
            // null, mirroring the not-nullable rule applied in Read.
            if (applicationProcess.AuthorOption.IsSet && applicationProcess.Author == null)
                throw new ArgumentNullException(nameof(applicationProcess.Author), "Property is required for class ApplicationProcess.");

            if (applicationProcess.DescriptionOption.IsSet && applicationProcess.Description == null)
                throw new ArgumentNullException(nameof(applicationProcess.Description), "Property is required for class ApplicationProcess.");

            if (applicationProcess.FeaturesOption.IsSet && applicationProcess.Features == null)
                throw new ArgumentNullException(nameof(applicationProcess.Features), "Property is required for class ApplicationProcess.");

            if (applicationProcess.OffsetOption.IsSet && applicationProcess.Offset == null)
                throw new ArgumentNullException(nameof(applicationProcess.Offset), "Property is required for class ApplicationProcess.");

            // Required properties are written unconditionally, in a fixed order.
            writer.WriteString("buildTime", applicationProcess.BuildTime);

            writer.WriteString("checksum", applicationProcess.Checksum);

            // The list goes through JsonSerializer with the same options, which writes the array
            // as the value right after the property name.
            writer.WritePropertyName("cpuCoreMap");
            JsonSerializer.Serialize(writer, applicationProcess.CpuCoreMap, jsonSerializerOptions);
            writer.WriteNumber("id", applicationProcess.Id);

            writer.WriteString("loadTime", applicationProcess.LoadTime);

            writer.WriteNumber("localNumber", applicationProcess.LocalNumber);

            writer.WriteString("name", applicationProcess.Name);

            writer.WriteNumber("number", applicationProcess.Number);

            writer.WriteString("path", applicationProcess.Path);

            // State is turned into its JSON string by
            // ApplicationProcessStateValueConverter.ToJsonValue, the counterpart of the
            // FromStringOrDefault call used in Read.
            string? stateRawValue = ApplicationProcessStateValueConverter.ToJsonValue(applicationProcess.State);
            writer.WriteString("state", stateRawValue);

            writer.WriteString("targetName", applicationProcess.TargetName);

            writer.WriteString("targetPath", applicationProcess.TargetPath);

            writer.WriteString("uuid", applicationProcess.Uuid);

            // The kind is written only when its ApplicationProcessKindOption holds a value; otherwise
            // it is left out.
            if (applicationProcess.ApplicationProcessKindOption.IsSet && applicationProcess.ApplicationProcessKindOption.Value != null)
            {
                var applicationProcessKindRawValue = ApplicationProcess.ApplicationProcessKindEnumToJsonValue(applicationProcess.ApplicationProcessKindOption.Value!.Value);
                writer.WriteString("applicationProcessKind", applicationProcessKindRawValue);
            }
            // From here on, each optional property is written only when its Option is set, so an
            // absent property produces no key at all rather than a null value.
            if (applicationProcess.AuthorOption.IsSet)
                writer.WriteString("author", applicationProcess.Author);

            if (applicationProcess.DescriptionOption.IsSet)
                writer.WriteString("description", applicationProcess.Description);

            if (applicationProcess.FeaturesOption.IsSet)
            {
                writer.WritePropertyName("features");
                JsonSerializer.Serialize(writer, applicationProcess.Features, jsonSerializerOptions);
            }

            // Integer optionals are written straight from the number held in the Option.
            if (applicationProcess.FiuCheckOption.IsSet)
                writer.WriteNumber("fiuCheck", applicationProcess.FiuCheckOption.Value!.Value);

            if (applicationProcess.FiuLicenseOption.IsSet)
                writer.WriteNumber("fiuLicense", applicationProcess.FiuLicenseOption.Value!.Value);

            if (applicationProcess.OffsetOption.IsSet)
            {
                writer.WritePropertyName("offset");
                JsonSerializer.Serialize(writer, applicationProcess.Offset, jsonSerializerOptions);
            }

            if (applicationProcess.PidOption.IsSet)
                writer.WriteNumber("pid", applicationProcess.PidOption.Value!.Value);
        }
    }
}
