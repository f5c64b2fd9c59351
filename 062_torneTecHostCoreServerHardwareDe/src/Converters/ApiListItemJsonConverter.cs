/*
 * Reads an ApiListItem by walking the JSON token stream directly. The four strings baseUrl,
 * currentVersion, description and name are required and must not be null. Every other direct
 * property is captured whole as a JsonElement and copied into the AdditionalProperties of the
 * built item. A wrong starting token raises JsonException, and missing or null required values
 * raise ArgumentException or ArgumentNullException.
 */
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Model;
 using System.Text.Json;
using System.Text.Json.Serialization;
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Converters
{
    /// <summary>
    /// A Json converter for type <see cref="ApiListItem" />
    /// </summary>
    public class ApiListItemJsonConverter : DsDiscoveryService.V1_0.Model.ApiListItemJsonConverter
    {
        /// <summary>
        /// The method called by the <see cref="JsonSerializer"/> to read the json string and convert the attribute
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns>ApiListItem</returns>
        public override ApiListItem Read(
            ref Utf8JsonReader utf8JsonReader,
            Type typeToConvert,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token marks where the value ends and which property names
            // are direct children. A top-level object sits at depth 0 and its own property names
            // at depth 1.
            int currentDepth = utf8JsonReader.CurrentDepth;

            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;
            
            Option<string> baseUrl = default;
    Option<string> currentVersion = default;
    Option<string> description = default;
    Option<string> name = default;
    
    
            Dictionary<string, JsonElement> unknownProperties = new Dictionary<string, JsonElement>();
    
    
            while (utf8JsonReader.Read())
            {
                // The loop stops on the closing token at the same depth, leaving the reader there
                // as the serializer expects of a converter.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Deeper property names are passed over. With a starting array, the items'
                // properties sit two levels down, so none of them match and the required checks
                // below fail.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves the reader from the name to the value token so that the cases below
                    // read the value.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "baseUrl":
                            // GetString throws if the value is not a JSON string or null. A JSON
                            // null yields null, which the nullability checks reject. A repeated
                            // property overwrites the earlier one.
                            baseUrl = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "currentVersion":
                            currentVersion = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "description":
                            description = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "name":
                            name = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        default:
                            if (propertyName != null)
                            {
                                // Deserializing to JsonElement consumes the whole value, including
                                // nested objects, and leaves the reader on its last token.
                                unknownProperties[propertyName] = JsonSerializer.Deserialize<JsonElement>(
                                    ref utf8JsonReader,
                                    jsonSerializerOptions);
                            }
                            break;
                    }
                }
            }
            // All presence checks run before any null check, so {"baseUrl": null} on its own fails
            // on currentVersion being missing, not on baseUrl being null.
            if (!baseUrl.IsSet)
                throw new ArgumentException("Property is required for class ApiListItem.", nameof(baseUrl));
            
            if (!currentVersion.IsSet)
                throw new ArgumentException("Property is required for class ApiListItem.", nameof(currentVersion));
            
            if (!description.IsSet)
                throw new ArgumentException("Property is required for class ApiListItem.", nameof(description));
            
            if (!name.IsSet)
                throw new ArgumentException("Property is required for class ApiListItem.", nameof(name));
            

            if (baseUrl.IsSet && baseUrl.Value == null)
                throw new ArgumentNullException(nameof(baseUrl), "Property is not nullable for class ApiListItem.");
            
            if (currentVersion.IsSet && currentVersion.Value == null)
                throw new ArgumentNullException(nameof(currentVersion), "Property is not nullable for class ApiListItem.");
            
            if (description.IsSet && description.Value == null)
                throw new ArgumentNullException(nameof(description), "Property is not nullable for class ApiListItem.");
            
            if (name.IsSet && name.Value == null)
                throw new ArgumentNullException(nameof(name), "Property is not nullable for class ApiListItem.");
            

            ApiListItem apiListItem = new ApiListItem(baseUrl.Value!, currentVersion.Value!, description.Value!, name.Value!);

            foreach(var unknownProperty in unknownProperties)
            {
                apiListItem.AdditionalProperties[unknownProperty.Key] = unknownProperty.Value;
            }

            return apiListItem;
        }
    }
}
