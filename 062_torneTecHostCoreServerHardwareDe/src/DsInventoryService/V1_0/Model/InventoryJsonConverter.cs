/*
 * Converts Inventory to and from JSON, handling only its TreeNode member. Read walks the tokens of
 * one object, deserializes the top-level "TreeNode" value as an InventoryTreeNode and builds
 * Inventory from the resulting Option. Write opens an object and lets WriteProperties emit
 * TreeNode only when its Option is set, so an unset member stays absent rather than being written
 * as null.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model
{
#pragma warning disable CS1591
    public class InventoryJsonConverter : JsonConverter<Inventory>
    {
        public override Inventory Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token marks this object's level: its own property names sit
            // one level deeper, and its closing token returns to this depth.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Any other starting token, such as a bare string or number, is rejected before
            // anything is read.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            {
                throw new JsonException();
            }

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<InventoryTreeNode> treeNode = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                // An array start is accepted, but property names inside its elements sit two
                // levels deeper, so nothing matches and the result has TreeNode unset.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                // Property names of nested objects fail this depth test, so the inner content of
                // an unknown property is walked past unread.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    utf8JsonReader.Read();

                    // A JSON null is skipped and leaves the Option unset, so the check below
                    // rejects only a set Option whose deserialized value is null.
                    if (propertyName == "TreeNode" && utf8JsonReader.TokenType != JsonTokenType.Null)
                        treeNode = new Option<InventoryTreeNode>(JsonSerializer.Deserialize<InventoryTreeNode>(ref utf8JsonReader, jsonSerializerOptions));
                }
            }

            if (treeNode.IsSet && treeNode.Value == null)
                throw new ArgumentNullException(nameof(treeNode), "Property is not nullable for class Inventory.");

            return new Inventory(treeNode);
        }

        /// <inheritdoc />
        public override void Write(Utf8JsonWriter writer, Inventory inventory, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, inventory, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Writes the JSON properties.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="inventory"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, Inventory inventory, JsonSerializerOptions jsonSerializerOptions)
        {
            if (inventory.TreeNodeOption.IsSet && inventory.TreeNode == null)
                throw new ArgumentNullException(nameof(inventory.TreeNode), "Property is required for class Inventory.");

            // An unset TreeNode writes nothing, so reading and writing again keeps the member
            // absent.
            if (inventory.TreeNodeOption.IsSet)
            {
                writer.WritePropertyName("TreeNode");
                JsonSerializer.Serialize(writer, inventory.TreeNode, jsonSerializerOptions);
            }
        }
    }
}
