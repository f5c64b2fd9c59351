// Generated models of the application API (OpenAPI generator) that the API classes, converters and
// services of this client use, written from those callers. Models without a hand-made converter use
// PlainJsonConverter, which reads and writes their public properties.
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// Reads and writes a model by its public properties, with the other converters of the options.
    /// </summary>
    public abstract class PlainJsonConverter<T> : JsonConverter<T>
    {
        /// <summary>
        /// Copies the options and drops every converter that is this converter's type or can
        /// convert T, so the nested Serialize or Deserialize call falls back to the built-in
        /// property-based handling instead of calling back into this converter without end. Working
        /// on a copy leaves the caller's options untouched. Example: with
        /// ErrorResponseJsonConverter registered, Read removes it and the serializer then builds
        /// ErrorResponse through its JsonConstructor and the "error" property name.
        /// </summary>
        private JsonSerializerOptions Without(JsonSerializerOptions options)
        {
            var copy = new JsonSerializerOptions(options);
            // ToList takes a snapshot first, since removing from Converters while the live query
            // enumerates it would change the collection under the enumeration.
            foreach (var converter in copy.Converters.Where(c => c.GetType() == GetType() || c.CanConvert(typeof(T))).ToList())
            {
                copy.Converters.Remove(converter);
            }

            return copy;
        }

        /// <summary>
        /// Each Read and Write builds a new options copy through Without; the rest of the options,
        /// such as the naming policy and the converters for other types, still apply to nested
        /// values.
        /// </summary>
        public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => JsonSerializer.Deserialize<T>(ref reader, Without(options));

        public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options) => JsonSerializer.Serialize(writer, value, Without(options));
    }

    /// <summary>
    /// The body of an error answer.
    /// </summary>
    public class ErrorResponse
    {
        /// <summary>
        /// The serializer calls this constructor and matches its parameter to the Error property by
        /// name regardless of case, so renaming the parameter away from the property name breaks
        /// deserialization.
        /// </summary>
        [JsonConstructor]
        public ErrorResponse(GenericError error)
        {
            Error = error;
        }

        [JsonPropertyName("error")]
        public GenericError Error { get; set; }
    }

    /// <summary>
    /// Has no members: reading and writing come entirely from PlainJsonConverter, as for the other
    /// empty converters below.
    /// </summary>
    public class ErrorResponseJsonConverter : PlainJsonConverter<ErrorResponse>
    {
    }

    /// <summary>
    /// Reads and writes <see cref="GenericError"/> (code, message and details).
    /// </summary>
    public class GenericErrorJsonConverter : JsonConverter<GenericError>
    {
        /// <summary>
        /// Parses the whole value into a JsonDocument and picks out three fields; a missing field
        /// stays a default, unset Option. code is taken with ToString, so a number keeps its
        /// digits: {"code":42} gives code "42". details is read only when it is a JSON array; any
        /// other kind leaves it unset.
        /// </summary>
        public override GenericError Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // The document is disposed when the method ends, so every value is copied out into
            // strings or deserialized objects before returning.
            using var document = JsonDocument.ParseValue(ref reader);
            var root = document.RootElement;
            Option<string> code = root.TryGetProperty("code", out var c) ? new Option<string>(c.ToString()) : default;
            // GetString accepts only a string or null token, so a numeric message throws
            // InvalidOperationException here, unlike code.
            Option<string> message = root.TryGetProperty("message", out var m) ? new Option<string>(m.GetString()) : default;
            Option<List<GenericErrorDetailsInner>> details = root.TryGetProperty("details", out var d) && d.ValueKind == JsonValueKind.Array
                ? new Option<List<GenericErrorDetailsInner>>(d.Deserialize<List<GenericErrorDetailsInner>>(options))
                : default;
            return new GenericError(code, details, message);
        }

        /// <summary>
        /// Writes only the Options that are set, so an error read without "details" goes out again
        /// without it instead of with null. code is always written as a JSON string, so {"code":42}
        /// read earlier comes back as {"code":"42"}.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, GenericError value, JsonSerializerOptions options)
        {
            writer.WriteStartObject();
            if (value.CodeOption.IsSet)
            {
                writer.WriteString("code", value.Code);
            }

            if (value.MessageOption.IsSet)
            {
                writer.WriteString("message", value.Message);
            }

            if (value.DetailsOption.IsSet)
            {
                writer.WritePropertyName("details");
                // The details list goes through the same options, so any converter registered for
                // GenericErrorDetailsInner applies to each element.
                JsonSerializer.Serialize(writer, value.Details, options);
            }

            writer.WriteEndObject();
        }
    }

    /// <summary>
    /// One detail of an error.
    /// </summary>
    public class GenericErrorDetailsInner
    {
        /// <summary>
        /// Numbering starts at 1, so default(TypeEnum), which is 0, matches no member; the Type
        /// property is nullable and reads null when "type" is absent.
        /// </summary>
        public enum TypeEnum
        {
            Error = 1,
            Warning = 2,
            Info = 3
        }

        /// <summary>
        /// Maps a member to its lower-case text; null and any value outside the three members give
        /// null rather than throwing.
        /// </summary>
        public static string TypeEnumToJsonValue(TypeEnum? value) => value switch
        {
            TypeEnum.Error => "error",
            TypeEnum.Warning => "warning",
            TypeEnum.Info => "info",
            _ => null,
        };

        [JsonPropertyName("code")]
        public string Code { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }

        [JsonPropertyName("type")]
        public TypeEnum? Type { get; set; }

        /// <summary>
        /// NodeId and Timestamp are nullable, so an absent field reads as null rather than 0.
        /// </summary>
        [JsonPropertyName("nodeId")]
        public int? NodeId { get; set; }

        [JsonPropertyName("timestamp")]
        public float? Timestamp { get; set; }

        [JsonPropertyName("errorCode")]
        public string ErrorCode { get; set; }

        [JsonPropertyName("source")]
        public string Source { get; set; }
    }

    public class GenericErrorDetailsInnerJsonConverter : PlainJsonConverter<GenericErrorDetailsInner>
    {
    }

    /// <summary>
    /// The steps that make up an operation (register, load, start ...) of an application.
    /// </summary>
    public class OperationSequence
    {
        /// <summary>
        /// Starts as an empty list, so a model built in code serializes "sequence": []; an explicit
        /// JSON null still replaces it with null.
        /// </summary>
        [JsonPropertyName("sequence")]
        public List<OperationSequenceSequenceInner> Sequence { get; set; } = new List<OperationSequenceSequenceInner>();
    }

    public class OperationSequenceJsonConverter : PlainJsonConverter<OperationSequence>
    {
    }

    /// <summary>
    /// One step of an operation sequence.
    /// </summary>
    public class OperationSequenceSequenceInner
    {
        /// <summary>
        /// Together with Body, a step pairs a command id with its argument, which the body
        /// converter reads as either text or an object.
        /// </summary>
        [JsonPropertyName("cmdId")]
        public string CmdId { get; set; }

        [JsonPropertyName("body")]
        public OperationSequenceSequenceInnerBody Body { get; set; }
    }

    public class OperationSequenceSequenceInnerJsonConverter : PlainJsonConverter<OperationSequenceSequenceInner>
    {
    }

    /// <summary>
    /// The body of a step: a text or an object.
    /// </summary>
    public class OperationSequenceSequenceInnerBody
    {
        /// <summary>
        /// Each constructor fills only one of String and Object and leaves the other null; the
        /// converter's Write uses this to choose the JSON form.
        /// </summary>
        public OperationSequenceSequenceInnerBody(string @string)
        {
            String = @string;
        }

        public OperationSequenceSequenceInnerBody(Dictionary<string, object> @object)
        {
            Object = @object;
        }

        public string String { get; set; }

        public Dictionary<string, object> Object { get; set; }
    }

    /// <summary>
    /// Reads and writes <see cref="OperationSequenceSequenceInnerBody"/>.
    /// </summary>
    public class OperationSequenceSequenceInnerBodyJsonConverter : JsonConverter<OperationSequenceSequenceInnerBody>
    {
        /// <summary>
        /// A JSON string token becomes the text form; every other token goes to Dictionary
        /// deserialization, so an object works but an array or a number throws JsonException.
        /// Dictionary values come back as JsonElement, since they are typed object.
        /// </summary>
        public override OperationSequenceSequenceInnerBody Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            if (utf8JsonReader.TokenType == JsonTokenType.String)
            {
                return new OperationSequenceSequenceInnerBody(utf8JsonReader.GetString());
            }

            return new OperationSequenceSequenceInnerBody(JsonSerializer.Deserialize<Dictionary<string, object>>(ref utf8JsonReader, jsonSerializerOptions));
        }

        /// <summary>
        /// String takes precedence: when it is non-null the body is written as a JSON string even
        /// if Object is also set; when both are null the serializer writes JSON null.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, OperationSequenceSequenceInnerBody value, JsonSerializerOptions jsonSerializerOptions)
        {
            if (value.String != null)
            {
                writer.WriteStringValue(value.String);
            }
            else
            {
                JsonSerializer.Serialize(writer, value.Object, jsonSerializerOptions);
            }
        }
    }

    /// <summary>
    /// An operation to run on an application, with the sequence that makes it up.
    /// </summary>
    public class ApplicationOperation
    {
        /// <summary>
        /// sequence is optional; leaving it out keeps Sequence null, which PlainJsonConverter
        /// writes as "sequence": null unless the options ignore nulls.
        /// </summary>
        public ApplicationOperation(string operation, OperationSequence sequence = null)
        {
            Operation = operation;
            Sequence = sequence;
        }

        [JsonPropertyName("operation")]
        public string Operation { get; set; }

        [JsonPropertyName("sequence")]
        public OperationSequence Sequence { get; set; }
    }

    public class ApplicationOperationJsonConverter : PlainJsonConverter<ApplicationOperation>
    {
    }

    /// <summary>
    /// The answer to a started operation: its id.
    /// </summary>
    public class ApplicationOperationResponse
    {
        /// <summary>
        /// OpId is a non-nullable int, so an answer without "opId" reads as 0; the same holds for
        /// OperationStatus.OpId.
        /// </summary>
        [JsonPropertyName("opId")]
        public int OpId { get; set; }

        [JsonPropertyName("url")]
        public string Url { get; set; }
    }

    public class ApplicationOperationResponseJsonConverter : PlainJsonConverter<ApplicationOperationResponse>
    {
    }

    /// <summary>
    /// The status of an operation.
    /// </summary>
    public class OperationStatus
    {
        [JsonPropertyName("opId")]
        public int OpId { get; set; }

        [JsonPropertyName("operation")]
        public string Operation { get; set; }

        [JsonPropertyName("status")]
        public string Status { get; set; }

        [JsonPropertyName("error")]
        public GenericError Error { get; set; }
    }

    public class OperationStatusJsonConverter : PlainJsonConverter<OperationStatus>
    {
    }

    /// <summary>
    /// The applications on a device.
    /// </summary>
    public class ApplicationList
    {
        /// <summary>
        /// Starts empty, so an answer without "applications" lists nothing instead of null;
        /// GetApplicationProcesses and GetAddFiles follow the same pattern.
        /// </summary>
        [JsonPropertyName("applications")]
        public List<ApplicationReference> Applications { get; set; } = new List<ApplicationReference>();
    }

    public class ApplicationListJsonConverter : PlainJsonConverter<ApplicationList>
    {
    }

    /// <summary>
    /// One application (group) on a device.
    /// </summary>
    public class GetApplication
    {
        [JsonPropertyName("id")]
        public long Id { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("path")]
        public string Path { get; set; }

        [JsonPropertyName("buildTime")]
        public string BuildTime { get; set; }

        [JsonPropertyName("target")]
        public string Target { get; set; }

        /// <summary>
        /// Nullable here, so an application without a reported state reads null, while
        /// ApplicationProcess.State is required and non-nullable.
        /// </summary>
        [JsonPropertyName("state")]
        public ApplicationProcessState? State { get; set; }

        /// <summary>
        /// Has no initializer, unlike the list fields of the list models, so it stays null when
        /// absent.
        /// </summary>
        [JsonPropertyName("nodes")]
        public List<CreateApplicationNodesInner> Nodes { get; set; }
    }

    public class GetApplicationJsonConverter : PlainJsonConverter<GetApplication>
    {
    }

    /// <summary>
    /// The processes of an application.
    /// </summary>
    public class GetApplicationProcesses
    {
        [JsonPropertyName("processes")]
        public List<ApplicationProcessReference> Processes { get; set; } = new List<ApplicationProcessReference>();
    }

    public class GetApplicationProcessesJsonConverter : PlainJsonConverter<GetApplicationProcesses>
    {
    }

    /// <summary>
    /// Changes to a flash application.
    /// </summary>
    public class PatchApplication
    {
        /// <summary>
        /// A null AutoStart is still written as "autoStart": null unless the options ignore null
        /// values; the same applies to PatchCpuConfig.
        /// </summary>
        [JsonPropertyName("autoStart")]
        public AutoStartStatus? AutoStart { get; set; }
    }

    public class PatchApplicationJsonConverter : PlainJsonConverter<PatchApplication>
    {
    }

    /// <summary>
    /// The CPU core limitation of the device.
    /// </summary>
    public class PatchCpuConfig
    {
        [JsonPropertyName("cpuCoreLimitation")]
        public CpuCoreLimitation? CpuCoreLimitation { get; set; }
    }

    public class PatchCpuConfigJsonConverter : PlainJsonConverter<PatchCpuConfig>
    {
    }

    /// <summary>
    /// A feature that an application process uses.
    /// </summary>
    public class AdditionalFeature
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("version")]
        public string Version { get; set; }
    }

    public class AdditionalFeatureJsonConverter : PlainJsonConverter<AdditionalFeature>
    {
    }

    /// <summary>
    /// A file loaded beside an application process.
    /// </summary>
    public class AdditionalFile
    {
        /// <summary>
        /// Id and FileType are plain ints and read 0 when missing; Files has no initializer and
        /// reads null when absent.
        /// </summary>
        [JsonPropertyName("id")]
        public int Id { get; set; }

        [JsonPropertyName("checksum")]
        public string Checksum { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }

        [JsonPropertyName("fileType")]
        public int FileType { get; set; }

        [JsonPropertyName("files")]
        public List<AdditionalFileFilesInner> Files { get; set; }
    }

    public class AdditionalFileJsonConverter : PlainJsonConverter<AdditionalFile>
    {
    }

    /// <summary>
    /// One file of an additional file entry.
    /// </summary>
    public class AdditionalFileFilesInner
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }

        /// <summary>
        /// Size is a long, so sizes past the int range still fit.
        /// </summary>
        [JsonPropertyName("size")]
        public long Size { get; set; }
    }

    public class AdditionalFileFilesInnerJsonConverter : PlainJsonConverter<AdditionalFileFilesInner>
    {
    }

    /// <summary>
    /// Where an uploaded additional file can be found.
    /// </summary>
    public class AdditionalFileReference
    {
        [JsonPropertyName("id")]
        public int Id { get; set; }

        [JsonPropertyName("url")]
        public string Url { get; set; }
    }

    public class AdditionalFileReferenceJsonConverter : PlainJsonConverter<AdditionalFileReference>
    {
    }

    /// <summary>
    /// The additional files of an application process.
    /// </summary>
    public class GetAddFiles
    {
        [JsonPropertyName("files")]
        public List<AdditionalFile> Files { get; set; } = new List<AdditionalFile>();
    }

    public class GetAddFilesJsonConverter : PlainJsonConverter<GetAddFiles>
    {
    }

    /// <summary>
    /// A message of the event channel.
    /// </summary>
    public class EventWs
    {
        [JsonPropertyName("event")]
        public EventWsEvent Event { get; set; }
    }

    public class EventWsJsonConverter : PlainJsonConverter<EventWs>
    {
    }

    /// <summary>
    /// The event of an event channel message.
    /// </summary>
    public class EventWsEvent
    {
        [JsonPropertyName("type")]
        public string Type { get; set; }

        [JsonPropertyName("custom")]
        public EventWsEventCustom Custom { get; set; }
    }

    public class EventWsEventJsonConverter : PlainJsonConverter<EventWsEvent>
    {
    }

    public class DebugIocnetTimeJsonConverter : PlainJsonConverter<DebugIocnetTime>
    {
    }

    /// <summary>
    /// The description of an application process sent with its registration.
    /// </summary>
    public class RegisterApplicationProcessMetaData
    {
        /// <summary>
        /// Nine required values go straight into properties; the two optional ones arrive as
        /// Options and stay unset when omitted, which differs from passing an Option that holds
        /// null.
        /// </summary>
        public RegisterApplicationProcessMetaData(string buildTime, string checksum, List<int> cpuCoreMap, List<string> ioResourceMap, string loadTime, string name, int number, string path, string uuid, Option<int?> fiuCheck = default, Option<int?> fiuLicense = default)
        {
            BuildTime = buildTime;
            Checksum = checksum;
            CpuCoreMap = cpuCoreMap;
            IoResourceMap = ioResourceMap;
            LoadTime = loadTime;
            Name = name;
            Number = number;
            Path = path;
            Uuid = uuid;
            FiuCheckOption = fiuCheck;
            FiuLicenseOption = fiuLicense;
        }

        public string BuildTime { get; set; }

        public string Checksum { get; set; }

        public List<int> CpuCoreMap { get; set; }

        public List<string> IoResourceMap { get; set; }

        public string LoadTime { get; set; }

        public string Name { get; set; }

        public int Number { get; set; }

        public string Path { get; set; }

        public string Uuid { get; set; }

        /// <summary>
        /// Hidden from editor completion so callers use FiuCheck; the Option stays public for code
        /// that must tell unset apart from null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> FiuCheckOption { get; private set; }

        /// <summary>
        /// The setter wraps any value, null included, in a new Option, so after FiuCheck = null the
        /// field counts as set with null rather than unset; the getter relies on Option converting
        /// to int?.
        /// </summary>
        public int? FiuCheck { get { return FiuCheckOption; } set { FiuCheckOption = new Option<int?>(value); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> FiuLicenseOption { get; private set; }

        public int? FiuLicense { get { return FiuLicenseOption; } set { FiuLicenseOption = new Option<int?>(value); } }
    }

    /// <summary>
    /// An application process on the device.
    /// </summary>
    public class ApplicationProcess
    {
        /// <summary>
        /// Numbering starts at 1; the value 0 matches no member.
        /// </summary>
        public enum ApplicationProcessKindEnum
        {
            Vpu = 1,
            Bsc = 2
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "vpu" gives Vpu, while "VPU" or any other text
        /// gives null.
        /// </summary>
        public static ApplicationProcessKindEnum? ApplicationProcessKindEnumFromStringOrDefault(string value) => value switch
        {
            "vpu" => ApplicationProcessKindEnum.Vpu,
            "bsc" => ApplicationProcessKindEnum.Bsc,
            _ => null,
        };

        /// <summary>
        /// Unlike the reader above, this throws NotImplementedException for a value outside the two
        /// members, such as a cast 0.
        /// </summary>
        public static string ApplicationProcessKindEnumToJsonValue(ApplicationProcessKindEnum value) => value switch
        {
            ApplicationProcessKindEnum.Vpu => "vpu",
            ApplicationProcessKindEnum.Bsc => "bsc",
            _ => throw new NotImplementedException($"Value could not be handled: '{value}'"),
        };

        /// <summary>
        /// The thirteen leading parameters are required; the eight trailing ones are Options that
        /// default to unset, each stored in its own Option property.
        /// </summary>
        public ApplicationProcess(string buildTime, string checksum, List<int> cpuCoreMap, int id, string loadTime, int localNumber, string name, int number, string path, ApplicationProcessState state, string targetName, string targetPath, string uuid, Option<ApplicationProcessKindEnum?> applicationProcessKind = default, Option<string> author = default, Option<string> description = default, Option<List<AdditionalFeature>> features = default, Option<int?> fiuCheck = default, Option<int?> fiuLicense = default, Option<SimulationTime> offset = default, Option<int?> pid = default)
        {
            BuildTime = buildTime;
            Checksum = checksum;
            CpuCoreMap = cpuCoreMap;
            Id = id;
            LoadTime = loadTime;
            LocalNumber = localNumber;
            Name = name;
            Number = number;
            Path = path;
            State = state;
            TargetName = targetName;
            TargetPath = targetPath;
            Uuid = uuid;
            ApplicationProcessKindOption = applicationProcessKind;
            AuthorOption = author;
            DescriptionOption = description;
            FeaturesOption = features;
            FiuCheckOption = fiuCheck;
            FiuLicenseOption = fiuLicense;
            OffsetOption = offset;
            PidOption = pid;
        }

        public string BuildTime { get; set; }

        public string Checksum { get; set; }

        public List<int> CpuCoreMap { get; set; }

        public int Id { get; set; }

        public string LoadTime { get; set; }

        public int LocalNumber { get; set; }

        public string Name { get; set; }

        public int Number { get; set; }

        public string Path { get; set; }

        public ApplicationProcessState State { get; set; }

        public string TargetName { get; set; }

        public string TargetPath { get; set; }

        public string Uuid { get; set; }

        public Option<ApplicationProcessKindEnum?> ApplicationProcessKindOption { get; private set; }

        /// <summary>
        /// Same Option pattern as RegisterApplicationProcessMetaData: setting through this
        /// property, even to null, marks the value as set.
        /// </summary>
        public ApplicationProcessKindEnum? ApplicationProcessKind { get { return ApplicationProcessKindOption; } set { ApplicationProcessKindOption = new Option<ApplicationProcessKindEnum?>(value); } }

        public Option<string> AuthorOption { get; private set; }

        public string Author { get { return AuthorOption; } set { AuthorOption = new Option<string>(value); } }

        public Option<string> DescriptionOption { get; private set; }

        public string Description { get { return DescriptionOption; } set { DescriptionOption = new Option<string>(value); } }

        public Option<List<AdditionalFeature>> FeaturesOption { get; private set; }

        public List<AdditionalFeature> Features { get { return FeaturesOption; } set { FeaturesOption = new Option<List<AdditionalFeature>>(value); } }

        public Option<int?> FiuCheckOption { get; private set; }

        public int? FiuCheck { get { return FiuCheckOption; } set { FiuCheckOption = new Option<int?>(value); } }

        public Option<int?> FiuLicenseOption { get; private set; }

        public int? FiuLicense { get { return FiuLicenseOption; } set { FiuLicenseOption = new Option<int?>(value); } }

        public Option<SimulationTime> OffsetOption { get; private set; }

        public SimulationTime Offset { get { return OffsetOption; } set { OffsetOption = new Option<SimulationTime>(value); } }

        public Option<int?> PidOption { get; private set; }

        public int? Pid { get { return PidOption; } set { PidOption = new Option<int?>(value); } }

        /// <summary>
        /// JSON properties that match no member are collected here as JsonElement values when read,
        /// and written back out when the object is serialized.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();
    }
}
