// Generated model of the discovery service (OpenAPI generator): the list of APIs a device offers, and
// the error body.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Model
{
    /// <summary>
    /// The APIs that a device offers.
    /// </summary>
    public class ApiList
    {
        /// <summary>
        /// Used when System.Text.Json deserializes without ApiListJsonConverter; the apis parameter
        /// is matched to the Apis property by name, ignoring case.
        /// </summary>
        [JsonConstructor]
        public ApiList(List<ApiListItem> apis)
        {
            Apis = apis;
        }

        [JsonPropertyName("apis")]
        public List<ApiListItem> Apis { get; set; }

        /// <summary>
        /// During serializer-driven reading this collects every JSON property other than apis, and
        /// writing puts them back as top-level properties.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();
    }

    /// <summary>
    /// One API: its name, base URL (with a {ver} placeholder) and, among the additional properties,
    /// the versions it supports.
    /// </summary>
    public class ApiListItem
    {
        /// <summary>
        /// As with ApiList, each parameter binds to the JSON property of the same name, ignoring
        /// case, when the serializer builds the item itself.
        /// </summary>
        [JsonConstructor]
        public ApiListItem(string baseUrl, string currentVersion, string description, string name)
        {
            BaseUrl = baseUrl;
            CurrentVersion = currentVersion;
            Description = description;
            Name = name;
        }

        [JsonPropertyName("baseUrl")]
        public string BaseUrl { get; set; }

        [JsonPropertyName("currentVersion")]
        public string CurrentVersion { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// The highest version that both this host and the device support.
        /// </summary>
        public Version GetSupportedApiVersion() => Helpers.ApiVersions.GetSupportedApiVersion(this);
    }

    /// <summary>
    /// Reads and writes <see cref="ApiList"/>.
    /// </summary>
    public class ApiListJsonConverter : JsonConverter<ApiList>
    {
        /// <summary>
        /// The whole object is parsed into a JsonDocument first, so property order does not matter;
        /// if apis is absent Apis stays an empty list, and if it is JSON null Apis is null.
        /// </summary>
        public override ApiList Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            var apis = new List<ApiListItem>();
            var unknownProperties = new Dictionary<string, JsonElement>();
            using var document = JsonDocument.ParseValue(ref utf8JsonReader);
            foreach (var property in document.RootElement.EnumerateObject())
            {
                if (property.Name == "apis")
                {
                    // Items go through the same options, so whatever converter those options hold
                    // for ApiListItem is used for each element.
                    apis = property.Value.Deserialize<List<ApiListItem>>(jsonSerializerOptions);
                }
                else
                {
                    // Clone copies the element out of the document, which is disposed when Read
                    // returns; an uncloned element would no longer be readable afterwards.
                    unknownProperties[property.Name] = property.Value.Clone();
                }
            }

            // Unknown properties are gathered first because ApiList takes its list only through
            // the constructor.
            var apiList = new ApiList(apis);
            foreach (var unknownProperty in unknownProperties)
            {
                apiList.AdditionalProperties[unknownProperty.Key] = unknownProperty.Value;
            }

            return apiList;
        }

        /// <summary>
        /// Only apis is written; entries in AdditionalProperties do not appear in the output.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, ApiList apiList, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            writer.WritePropertyName("apis");
            JsonSerializer.Serialize(writer, apiList.Apis, jsonSerializerOptions);
            writer.WriteEndObject();
        }
    }

    /// <summary>
    /// Reads and writes <see cref="ApiListItem"/>.
    /// </summary>
    public class ApiListItemJsonConverter : JsonConverter<ApiListItem>
    {
        public override ApiListItem Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            using var document = JsonDocument.ParseValue(ref utf8JsonReader);
            var root = document.RootElement;
            // A missing property throws ArgumentException naming it; a present JSON null yields a
            // null string, and a non-string value makes GetString throw InvalidOperationException.
            string Get(string name) => root.TryGetProperty(name, out var value) ? value.GetString() : throw new ArgumentException("Property is required for class ApiListItem.", name);
            // Arguments are evaluated left to right, so when both baseUrl and name are missing the
            // exception names baseUrl.
            var apiListItem = new ApiListItem(Get("baseUrl"), Get("currentVersion"), Get("description"), Get("name"));
            foreach (var property in root.EnumerateObject())
            {
                // Names are compared case-sensitively, so a property spelled BaseUrl lands in
                // AdditionalProperties while baseUrl itself is still required.
                if (property.Name is not ("baseUrl" or "currentVersion" or "description" or "name"))
                {
                    apiListItem.AdditionalProperties[property.Name] = property.Value.Clone();
                }
            }

            return apiListItem;
        }

        /// <summary>
        /// The four fixed properties come first and every additional property follows verbatim, so
        /// an item read by Read is written with the same properties but with the fixed four moved
        /// to the front.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, ApiListItem apiListItem, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            writer.WriteString("baseUrl", apiListItem.BaseUrl);
            writer.WriteString("currentVersion", apiListItem.CurrentVersion);
            writer.WriteString("description", apiListItem.Description);
            writer.WriteString("name", apiListItem.Name);
            foreach (var property in apiListItem.AdditionalProperties)
            {
                writer.WritePropertyName(property.Key);
                property.Value.WriteTo(writer);
            }

            writer.WriteEndObject();
        }
    }

    /// <summary>
    /// The body of an error answer.
    /// </summary>
    public class ErrorResponse
    {
        [JsonConstructor]
        public ErrorResponse(ErrorResponseError error)
        {
            Error = error;
        }

        [JsonPropertyName("error")]
        public ErrorResponseError Error { get; set; }
    }

    /// <summary>
    /// The code and message of an error answer.
    /// </summary>
    public class ErrorResponseError
    {
        /// <summary>
        /// code and message bind to the JSON properties of the same names, matched ignoring case by
        /// System.Text.Json.
        /// </summary>
        [JsonConstructor]
        public ErrorResponseError(string code, string message)
        {
            Code = code;
            Message = message;
        }

        [JsonPropertyName("code")]
        public string Code { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }
    }
}
