// Generated model of the inventory service (OpenAPI generator): the inventory tree and the error body.
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model
{
    /// <summary>
    /// The inventory of a device; its nodes come as additional properties.
    /// </summary>
    public class Inventory
    {
        [JsonConstructor]
        public Inventory(Option<InventoryTreeNode> treeNode = default)
        {
            TreeNodeOption = treeNode;
        }

        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<InventoryTreeNode> TreeNodeOption { get; private set; }

        [JsonPropertyName("TreeNode")]
        public InventoryTreeNode TreeNode { get { return TreeNodeOption; } set { TreeNodeOption = new Option<InventoryTreeNode>(value); } }

        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();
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
