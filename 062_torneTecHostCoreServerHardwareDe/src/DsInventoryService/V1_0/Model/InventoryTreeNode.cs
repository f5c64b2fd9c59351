using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model
{
    /// <summary>
    /// Holds one tree node whose contents are untyped, so any JSON shape can be carried.
    /// </summary>
    public class InventoryTreeNode : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InventoryTreeNode" />
        /// class.
        /// </summary>
        [JsonConstructor]
        public InventoryTreeNode(
            Option<object> treeNode = default
        )
        {
            // Keeps the option as given, so an unset option stays distinguishable from one set to
            // a value.
            TreeNodeOption = treeNode;
        }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = [];

        /// <summary>
        /// Used to track if the property is set in the request.
        /// (Initialize the property with our Option type)
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<object> TreeNodeOption { get; private set; }

        /// <summary>
        /// Tree node component(s), optional
        /// </summary>
        /// <value>Tree node component(s), optional</value>
        [JsonPropertyName("TreeNode")]
        public object TreeNode { get { return this.TreeNodeOption.Value; } set { this.TreeNodeOption = new(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class InventoryTreeNode {\n");
            // The node is appended through its own ToString, so nested content shows only as much
            // as that method gives.
            sb.Append("  TreeNode: ").Append(TreeNode).Append("\n");
            sb.Append("  AdditionalProperties: ").Append(AdditionalProperties).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are checked; validation always succeeds.
            yield break;
        }
    }
}
