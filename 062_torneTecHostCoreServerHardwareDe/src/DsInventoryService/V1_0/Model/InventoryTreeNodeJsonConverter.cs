/*
 * Converts InventoryTreeNode to and from JSON. Its single "TreeNode" member is typed as object, so
 * Read hands that value to the serializer as an untyped object, and Write serializes whatever
 * value it holds using the same options. Both directions go through the Option wrapper, so "unset"
 * and "present" stay distinct. The token walk matches the Inventory converter, which reaches this
 * one when it deserializes its own TreeNode.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model
{
#pragma warning disable CS1591
    public class InventoryTreeNodeJsonConverter : JsonConverter<InventoryTreeNode>
    {
        public override InventoryTreeNode Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening brace: direct properties are at depth + 1, and the matching
            // close brace is back at this depth.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array may start the value; anything else throws JsonException at
            // once.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            {
                throw new JsonException();
            }

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<object> treeNode = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                // Array input ends here, but its elements' properties are deeper than the test
                // below allows, so an array yields an empty InventoryTreeNode.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                // Only direct properties are inspected. Deeper property names, for example inside
                // an unknown property's object value, are ignored while the loop reads through
                // them.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Advances from the name to its value. After Deserialize returns, the reader
                    // sits on the value's last token, so the next Read continues with the
                    // following property.
                    utf8JsonReader.Read();

                    // Any JSON value except null is accepted here, including strings, numbers,
                    // arrays and objects, because the target type is object.
                    if (propertyName == "TreeNode" && utf8JsonReader.TokenType != JsonTokenType.Null)
                        treeNode = new Option<object>(JsonSerializer.Deserialize<object>(ref utf8JsonReader, jsonSerializerOptions)!);
                }
            }

            // A JSON null never reaches this point as set, because it was skipped above.
            if (treeNode.IsSet && treeNode.Value == null)
                throw new ArgumentNullException(nameof(treeNode), "Property is not nullable for class InventoryTreeNode.");

            return new InventoryTreeNode(treeNode);
        }

        /// <inheritdoc />
        public override void Write(Utf8JsonWriter writer, InventoryTreeNode inventoryTreeNode, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, inventoryTreeNode, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Writes the JSON properties.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="inventoryTreeNode"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, InventoryTreeNode inventoryTreeNode, JsonSerializerOptions jsonSerializerOptions)
        {
            // Rejects a TreeNode that was explicitly set to null through the property setter,
            // since the setter always marks the Option as set.
            if (inventoryTreeNode.TreeNodeOption.IsSet && inventoryTreeNode.TreeNode == null)
                throw new ArgumentNullException(nameof(inventoryTreeNode.TreeNode), "Property is required for class InventoryTreeNode.");

            if (inventoryTreeNode.TreeNodeOption.IsSet)
            {
                writer.WritePropertyName("TreeNode");
                JsonSerializer.Serialize(writer, inventoryTreeNode.TreeNode, jsonSerializerOptions);
            }
        }
    }
}
