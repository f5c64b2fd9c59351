/*
 * Reads an Inventory with the same depth-guided token walk as ApiListItemJsonConverter. A single
 * optional TreeNode property is deserialized through the serializer, and every other direct
 * property is kept as a JsonElement in AdditionalProperties. The Inventory is built from the
 * Option itself, so it can tell an absent TreeNode from a present one.
 */
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Converters
{
    /// <summary>
    /// A Json converter for type <see cref="Inventory" />
    /// </summary>
    public class InventoryJsonConverter : DsInventoryService.V1_0.Model.InventoryJsonConverter
    {
        /// <summary>
        /// The method called by the <see cref="JsonSerializer"/> to read the json string and convert the attribute
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns>Inventory</returns>
        public override Inventory Read(
            ref Utf8JsonReader utf8JsonReader,
            Type typeToConvert,
            JsonSerializerOptions jsonSerializerOptions)
        {
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or an array may start the value; any other token throws
            // JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;
            
            Option<InventoryTreeNode?> treeNode = default;
    
    
            Dictionary<string, JsonElement> unknownProperties = new Dictionary<string, JsonElement>();
    
    
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only direct children of the starting token are examined, because deeper names
                // belong to values that Deserialize has consumed.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        // The name match is exact and case-sensitive, so treeNode or treenode ends
                        // up in AdditionalProperties.
                        case "TreeNode":
                            // A JSON null is skipped and the option stays unset, so an explicit
                            // null and an absent TreeNode build the same Inventory. The reader
                            // stays on the null token, and the next Read moves past it.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                treeNode = new Option<InventoryTreeNode?>(JsonSerializer.Deserialize<InventoryTreeNode?>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        default:
                            if (propertyName != null)
                            {
                                unknownProperties[propertyName] = JsonSerializer.Deserialize<JsonElement>(
                                    ref utf8JsonReader,
                                    jsonSerializerOptions);
                            }
                            break;
                    }
                }
            }
            

            // This check fires only when Deserialize itself returns null for a non-null token.
            if (treeNode.IsSet && treeNode.Value == null)
                throw new ArgumentNullException(nameof(treeNode), "Property is not nullable for class Inventory.");
            

            Inventory inventory = new Inventory(treeNode);

            foreach(var unknownProperty in unknownProperties)
            {
                inventory.AdditionalProperties[unknownProperty.Key] = unknownProperty.Value;
            }

            return inventory;
        }
    }
}
