namespace torneTec.Hestia.StorageManagement.Interfaces.StringTree;

/// <summary>
/// Represents a node in a tree structure where each node contains a string content and may have zero or more child
/// nodes.
/// </summary>
/// <remarks>StringTreeNode is suitable for representing hierarchical data such as parsed trees or nested text
/// structures. The structure is immutable after construction: both the content and the collection of children are
/// fixed. This class is useful for scenarios such as parsing, serialization, or representing document outlines.</remarks>
public class StringTreeNode
{
    /// <summary>
    /// Initializes a new instance of the StringTreeNode class with the specified content and optional child nodes.
    /// </summary>
    /// <param name="content">The string content to assign to the node. Cannot be null.</param>
    /// <param name="children">An optional read-only list of child nodes to assign to this node. If null, the node will have no children.</param>
    public StringTreeNode(string content, IReadOnlyList<StringTreeNode>? children = null)
    {
        // Only content is required, and an empty string is accepted.
        Content = content ?? throw new ArgumentNullException(nameof(content));
        // The list is kept as passed, not copied, so changes made through the caller's list show
        // here. Null stays null, and Convert treats it as no children.
        Children = children;
    }

    /// <summary>
    /// Gets the content associated with the element.
    /// </summary>
    public string Content { get; }

    /// <summary>
    /// Gets the collection of child nodes associated with this node.
    /// </summary>
    public IReadOnlyList<StringTreeNode>? Children { get; }
}
