namespace torneTec.Common.Types.DataGridTreeView
{
    /// <summary>
    /// How the check boxes of a data grid tree view may be checked.
    /// </summary>
    public enum DataGridTreeViewCheckMode
    {
        /// <summary>Any number of nodes may be checked.</summary>
        FreeSelection,
        /// <summary>At most one node of the whole tree is checked.</summary>
        TreeSingleSelection,
        /// <summary>Each node decides for its children (see <see cref="DataGridTreeViewNodeCustomCheckMode"/>).</summary>
        NodeCustomSelection,
    }

    /// <summary>
    /// How the children of one node may be checked when the tree uses
    /// <see cref="DataGridTreeViewCheckMode.NodeCustomSelection"/>.
    /// </summary>
    public enum DataGridTreeViewNodeCustomCheckMode
    {
        /// <summary>Any number of children may be checked.</summary>
        FreeSelection,
        /// <summary>At most one child is checked.</summary>
        NodeSingleSelection,
    }
}
