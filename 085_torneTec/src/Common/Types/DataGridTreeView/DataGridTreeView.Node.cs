/*
 * Builds a tree on top of a DataGridView by making each row a node. Every node keeps its parent,
 * its child collection and the owning grid, and a node's whole subtree sits in the grid rows right
 * after it. The node collection decides where a new row goes in the grid and keeps its own list in
 * sibling order. The node works out depth, subtree size and sibling position from parent links and
 * those lists. Expanding and collapsing only toggle row visibility, and checking keeps the tree
 * view's checked-node list in step with the tree's check mode; the tree view's Before events can
 * cancel each change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;


namespace torneTec.Common.Types.DataGridTreeView
{
    /// <summary>
    ///  Tree view node enabled data grid view row.
    /// </summary>
    public class DataGridTreeViewNode : System.Windows.Forms.DataGridViewRow
    {

        /// <summary>
        /// Looks one stack frame up and throws unless the calling method's reflected type is
        /// exactly DataGridView or DataGridTreeViewNodeCollection. The test is an equality check,
        /// so a type derived from DataGridView does not pass. A row made here gets no tree view,
        /// parent or child collection.
        /// </summary>
        public DataGridTreeViewNode()
        {
            Type type = new System.Diagnostics.StackFrame(1).GetMethod().ReflectedType;
            if (type != typeof(DataGridView) && type != typeof(DataGridTreeViewNodeCollection))
            {
                throw new Exception("WRONG CALLER");
            }
        }

        /// <summary>
        /// Used by the node collection: ties the node to its grid and parent (null for a root node)
        /// and gives it an empty child collection owned by this node. The row is not in the grid
        /// yet; the caller inserts it.
        /// </summary>
        internal DataGridTreeViewNode(DataGridTreeView treeView, DataGridTreeViewNode parent)
        {
            this.treeView = treeView;
            nodes = new DataGridTreeViewNodeCollection(treeView, this);
            this.parent = parent;
            CustomCheckMode = DataGridTreeViewNodeCustomCheckMode.FreeSelection;
        }

        private DataGridTreeView treeView;
        private DataGridTreeViewNodeCollection nodes;
        private DataGridTreeViewNode parent;
        /// <summary>
        /// The node's own flag, which can stay true while the row itself is hidden, so a later
        /// expand of an ancestor also brings back this node's children.
        /// </summary>
        private bool expanded;
        private Image image;
        private int imageIndex;
        private bool isChecked;
        /// <summary>
        /// Also gates Checked: while false, setting Checked does nothing at all.
        /// </summary>
        private bool showCheckBox = true;

        /// <summary>
        ///  Gets or sets a value indicating whether check box of node is checked.
        /// </summary>
        public bool Checked
        {
            get
            {
                return isChecked;
            }
            // Nothing happens when the value is unchanged or the check box is hidden. Otherwise
            // BeforeCheck may cancel; then the tree's check mode decides how CheckedNodesInternal
            // is updated, and the flag is stored, the row repainted and AfterCheck raised.
            set
            {
                if (isChecked != value)
                {
                    if (showCheckBox)
                    {
                        DataGridTreeViewCancelEventArgs ce = new DataGridTreeViewCancelEventArgs(this);
                        treeView.OnBeforeCheck(ce);
                        if (ce.Cancel)
                        {
                            return;
                        }

                        DataGridTreeViewNodeCustomCheckMode nodeCheckMode;
                        switch (treeView.CheckMode)
                        {
                            case DataGridTreeViewCheckMode.FreeSelection:
                                if (value)
                                {
                                    treeView.CheckedNodesInternal.Add(this);
                                }
                                else
                                {
                                    treeView.CheckedNodesInternal.Remove(this);
                                }
                                break;
                            // In this mode the rule for a node comes from its parent's
                            // CustomCheckMode, or from the tree's RootCustomCheckMode for a root
                            // node.
                            case DataGridTreeViewCheckMode.NodeCustomSelection:
                                nodeCheckMode = DataGridTreeViewNodeCustomCheckMode.FreeSelection;
                                if (parent == null)
                                {
                                    nodeCheckMode = treeView.RootCustomCheckMode;
                                }
                                else
                                {
                                    nodeCheckMode = parent.CustomCheckMode;
                                }

                                switch (nodeCheckMode)
                                {
                                    case DataGridTreeViewNodeCustomCheckMode.FreeSelection:
                                        if (value)
                                        {
                                            treeView.CheckedNodesInternal.Add(this);
                                        }
                                        else
                                        {
                                            treeView.CheckedNodesInternal.Remove(this);
                                        }
                                        break;
                                    case DataGridTreeViewNodeCustomCheckMode.NodeSingleSelection:
                                        // Single selection among siblings: a checked node cannot
                                        // be unchecked here, because the setter returns before
                                        // storing false. It only loses its check when a sibling
                                        // gets checked.
                                        if (isChecked)
                                        {
                                            return;
                                        }
                                        // deselect check box of other sibling nodes
                                        DataGridTreeViewNodeCollection nodeCollection = null;
                                        if (parent == null)
                                        {
                                            nodeCollection = treeView.Nodes;
                                        }
                                        else
                                        {
                                            nodeCollection = parent.Nodes;
                                        }

                                        // Siblings are cleared through the field, not the
                                        // property, so they raise no BeforeCheck or AfterCheck
                                        // events and skip the check-mode logic.
                                        foreach (DataGridTreeViewNode node in nodeCollection)
                                        {
                                            if (node.isChecked)
                                            {
                                                node.isChecked = false;
                                                treeView.CheckedNodesInternal.Remove(node);
                                                treeView.InvalidateRow(node.RowIndex);
                                            }
                                        }

                                        // select node
                                        treeView.CheckedNodesInternal.Add(this);
                                        break;
                                }
                                break;
                            case DataGridTreeViewCheckMode.TreeSingleSelection:
                                // Same rule across the whole tree: unchecking returns early.
                                // Checking unchecks every node in CheckedNodes by field and
                                // empties the list, so this node ends up as its only entry.
                                if (isChecked)
                                {
                                    return;
                                }
                                foreach (DataGridTreeViewNode node in treeView.CheckedNodes)
                                {
                                    node.isChecked = false;
                                    treeView.InvalidateRow(node.RowIndex);
                                }
                                treeView.CheckedNodesInternal.Clear();
                                treeView.CheckedNodesInternal.Add(this);
                                break;
                        }

                        // select/deselect check box
                        isChecked = value;
                        // Repaints only a row that is visible and on screen.
                        if (showCheckBox && this.Visible && this.Displayed)
                        {
                            treeView.InvalidateRow(this.RowIndex);
                        }

                        treeView.OnAfterCheck(new DataGridTreeViewNodeEventArgs(this));
                    }
                }
            }
        }


        /// <summary>
        ///  Gets or sets which check mode is used for childs of this node.
        /// </summary>
        [DefaultValue(typeof(DataGridTreeViewNodeCustomCheckMode), "FreeSelection")]
        public DataGridTreeViewNodeCustomCheckMode CustomCheckMode { get; set; }


        /// <summary>
        ///  Gets the data grid tree view node is located in.
        /// </summary>
        public DataGridTreeView DataGridTreeView
        {
            get { return treeView; }
        }


        /// <summary>
        ///  Gets a value inicating whether node has child nodes.
        /// </summary>
        public bool HasChildren
        {
            // Counts entries in the child collection, not grid rows, so hidden children of a
            // collapsed node still count.
            get { return nodes.Count > 0; }
        }


        /// <summary>
        /// Gets or sets image displayed in node.
        /// </summary>
        public Image Image
        {
            get
            {
                return image;
            }
            // Repaints even when the same image is set again, but only if the row is visible and
            // on screen.
            set
            {
                image = value;
                if (this.Visible && this.Displayed)
                {
                    treeView.InvalidateRow(this.RowIndex);
                }
            }
        }


        /// <summary>
        /// Gets or sets image list index of image displayed in node.
        /// </summary>
        public int ImageIndex
        {
            get
            {
                return imageIndex;
            }
            set
            {
                if (imageIndex != value)
                {
                    imageIndex = value;
                    if (this.Visible && this.Displayed)
                    {
                        treeView.InvalidateRow(this.RowIndex);
                    }
                }
            }
        }


        /// <summary>
        ///  Gets a value indicationg whether node is expanded.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return expanded;
            }
        }


        /// <summary>
        ///  Gets a value indicating whether this node is the first node on the same level.
        /// </summary>
        public bool IsFirstSibling
        {
            get
            {
                // Index here is the position among siblings (the hiding Index below), not the grid
                // row.
                return this.Index == 0;
            }
        }


        /// <summary>
        ///  Gets a value indicating whether this node is the last node on the same level.
        /// </summary>
        public bool IsLastSibling
        {
            get
            {
                // With no parent, the siblings are the tree view's root nodes.
                int count = 0;
                if (parent == null)
                {
                    count = treeView.Nodes.Count;
                }
                else
                {
                    count = parent.Nodes.Count;
                }

                return this.Index == (count - 1);
            }
        }


        /// <summary>
        ///  Gets level of hierarchy this node is located in.
        /// </summary>
        public int Level
        {
            get
            {
                // Counts ancestors by walking parent links: a root is level 0, a child of a root
                // level 1, its child level 2.
                int level = 0;
                DataGridTreeViewNode p = parent;

                while (p != null)
                {
                    p = p.Parent;
                    level += 1;
                }

                return level;
            }
        }


        /// <summary>
        ///  Gets the collection of child nodes.
        /// </summary>
        public DataGridTreeViewNodeCollection Nodes
        {
            get { return nodes; }
        }


        /// <summary>
        ///  Gets the parent nodes.
        /// </summary>
        public DataGridTreeViewNode Parent
        {
            get { return parent; }
        }


        /// <summary>
        ///  Gets or sets a value indicating whether check box shall be displayed in tree view grid.
        /// </summary>
        public bool ShowCheckBox
        {
            get
            {
                return showCheckBox;
            }
            set
            {
                if (showCheckBox != value)
                {
                    this.showCheckBox = value;
                    if (this.Visible && this.Displayed)
                    {
                        treeView.InvalidateRow(this.RowIndex);
                    }
                }
            }
        }



        /// <summary>
        ///  Collapses (rolls up) the node, but children aren't affected.
        /// </summary>
        public void Collapse()
        {
            // Passing true keeps each descendant's expanded flag, so expanding this node again
            // restores the open or closed state below it.
            Collapse(true);
        }


        /// <summary>
        ///  Collapses (rolls up) the node.
        /// </summary>
        /// <param name="ignoreChildren">A value indicating whether child nodes are affected recursively.</param>
        public void Collapse(bool ignoreChildren)
        {
            // Hides every row of the subtree, not just direct children; those rows are the
            // CurrentChildCount rows right after this one.
            DataGridTreeViewCancelEventArgs ce = new DataGridTreeViewCancelEventArgs(this);
            treeView.OnBeforeCollapse(ce);
            if (ce.Cancel)
            {
                return;
            }

            int count = CurrentChildCount;
            int rowindex = this.RowIndex;

            // Rows are hidden top-down in row order. Hiding an expanded descendant runs its
            // Visible setter, which calls Expand(false) and re-shows that descendant's children.
            // Those rows come later in this loop and are hidden again. With ignoreChildren false
            // the flag is cleared first, so nothing is re-shown.
            for (int i = 1; i <= count; i++)
            {
                DataGridTreeViewNode nd = treeView.Rows[rowindex + i] as DataGridTreeViewNode;

                if (nd != null)
                {
                    if (!ignoreChildren)
                    {
                        nd.expanded = false;
                    }

                    nd.Visible = false;
                }
            }

            // Cleared only after the loop. While it is still true, a descendant's re-expansion
            // finds this ancestor expanded and leaves it alone. If it were cleared first,
            // ParentExpand would expand this node and re-show rows already hidden.
            expanded = false;
            treeView.InvalidateRow(rowindex);

            treeView.OnAfterCollapse(new DataGridTreeViewNodeEventArgs(this));
        }


        /// <summary>
        ///  Expands the node, child nodes are not expanded.
        /// </summary>
        public void Expand()
        {
            // The true argument is the fireEvent flag of the private overload, so BeforeExpand and
            // AfterExpand are raised.
            Expand(true);
        }


        /// <summary>
        ///  Expands the node and child nodes.
        /// </summary>
        public void ExpandAll()
        {
            // True again selects fireEvent, so only this node raises expand events.
            ExpandAll(true);
        }


        /// <summary>
        /// Number of descendant rows, found by scanning the grid forward from this row until a node
        /// at this node's level or shallower. This relies on each subtree filling the contiguous
        /// rows right after its node. Rows that are not nodes are skipped without ending the scan.
        /// Example: a level-0 node on row 2 followed by rows at levels 1, 2, 0 gives 2.
        /// </summary>
        internal int CurrentChildCount
        {
            get
            {
                int count = 0;
                int nl = this.Level;

                for (int i = this.RowIndex + 1; i < this.DataGridView.RowCount; i++)
                {
                    DataGridTreeViewNode node = this.DataGridView.Rows[i] as DataGridTreeViewNode;

                    if (node != null)
                    {
                        if (node.Level <= nl)
                        {
                            break;
                        }
                        else
                        {
                            count += 1;
                        }
                    }
                }

                return count;
            }
        }


        /// <summary>
        /// The grid row position, since the inherited Index is hidden below by the sibling index.
        /// </summary>
        internal int RowIndex
        {
            get { return base.Index; }
        }


        /// <summary>
        /// Expands ancestors first so this node's own row is shown, then shows the direct children.
        /// A child that is itself expanded re-expands through its Visible setter, so deeper rows
        /// reappear as they were left. That happens only if the child was hidden, since the setter
        /// acts on a change. Nested calls pass false and raise no events.
        /// </summary>
        private void Expand(bool fireEvent)
        {
            if (fireEvent)
            {
                DataGridTreeViewCancelEventArgs ce = new DataGridTreeViewCancelEventArgs(this);
                treeView.OnBeforeExpand(ce);
                if (ce.Cancel)
                {
                    return;
                }
            }

            ParentExpand();
            expanded = true;

            foreach (DataGridTreeViewNode nd in nodes)
            {
                nd.Visible = true;
            }

            if (fireEvent)
            {
                treeView.OnAfterExpand(new DataGridTreeViewNodeEventArgs(this));
            }
        }


        /// <summary>
        /// Marks every descendant expanded and shown by recursing with fireEvent false. Only the
        /// node the call started on raises BeforeExpand and AfterExpand, and a cancel there stops
        /// the whole operation.
        /// </summary>
        private void ExpandAll(bool fireEvent)
        {
            if (fireEvent)
            {
                DataGridTreeViewCancelEventArgs ce = new DataGridTreeViewCancelEventArgs(this);
                treeView.OnBeforeExpand(ce);
                if (ce.Cancel)
                {
                    return;
                }
            }

            ParentExpand();
            expanded = true;

            foreach (DataGridTreeViewNode nd in nodes)
            {
                nd.expanded = true;
                nd.Visible = true;
                nd.ExpandAll(false);
            }

            if (fireEvent)
            {
                treeView.OnAfterExpand(new DataGridTreeViewNodeEventArgs(this));
            }
        }


        /// <summary>
        /// Collects ancestors nearest-first, then reverses to start at the root, so each collapsed
        /// ancestor is expanded after the one above it. Ancestors already expanded are left alone,
        /// and Expand(false) raises no events.
        /// </summary>
        private void ParentExpand()
        {
            List<DataGridTreeViewNode> parents = new List<DataGridTreeViewNode>();
            DataGridTreeViewNode p = parent;
            while (p != null)
            {
                parents.Add(p);
                p = p.Parent;
            }
            parents.Reverse();

            foreach (DataGridTreeViewNode nd in parents)
            {
                if (!nd.IsExpanded)
                {
                    nd.Expand(false);
                }
            }
        }


        /// <summary>
        /// Deletes this node's row and all its descendant rows from the grid and drops them from
        /// CheckedNodesInternal. It does not touch the sibling list; Remove, RemoveAt and Clear of
        /// the collection update that themselves.
        /// </summary>
        internal void UnSite()
        {
            if (this.Nodes.Count > 0)
            {
                int level = this.Level;
                int index = this.RowIndex + 1;
                DataGridTreeViewNode node = this.DataGridView.Rows[index] as DataGridTreeViewNode;

                if (node != null)
                {
                    // RemoveAt shifts the next row into the same index, so index stays fixed. The
                    // loop stops at the grid's end or at the first row not deeper than this node.
                    do
                    {
                        if (node.Checked)
                        {
                            treeView.CheckedNodesInternal.Remove(node);
                        }
                        this.DataGridView.Rows.RemoveAt(index);
                        if (index >= this.DataGridView.RowCount)
                        {
                            break;
                        }
                        node = this.DataGridView.Rows[index] as DataGridTreeViewNode;
                    }
                    while (node.Level > level);
                }

                // The descendant rows are gone, so this row is removed by reference.
                this.DataGridView.Rows.Remove(this);
            }
            else
            {
                this.DataGridView.Rows.RemoveAt(this.RowIndex);
            }

            // Checked reads the stored flag; the getter has no side effects.
            if (this.Checked)
            {
                treeView.CheckedNodesInternal.Remove(this);
            }
        }


        /// <summary>
        /// Hides the row index with the position in the sibling list, or in the root list when
        /// there is no parent, and -1 if absent. RowIndex gives the grid position. Kept out of the
        /// designer.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        new public int Index
        {
            get
            {
                if (parent == null)
                {
                    return treeView.Nodes.IndexOf(this);
                }
                else
                {
                    return parent.Nodes.IndexOf(this);
                }
            }
        }


        /// <summary>
        /// Copies the tree fields onto the row made by the base clone, so the copy shares parent
        /// and tree view. The child collection and CustomCheckMode are not copied.
        /// </summary>
        public override object Clone()
        {
            DataGridTreeViewNode node = (DataGridTreeViewNode)base.Clone();
            node.expanded = this.expanded;
            node.image = this.image;
            node.imageIndex = this.imageIndex;
            node.isChecked = this.isChecked;
            node.parent = this.parent;
            node.showCheckBox = this.showCheckBox;
            node.treeView = this.treeView;
            return node;
        }


        /// <summary>
        /// Only a real change does anything. When the node is expanded, either change calls
        /// Expand(false), which shows its direct children and expands its ancestors. Collapse and
        /// Expand both depend on this cascade.
        /// </summary>
        public override bool Visible
        {
            get { return base.Visible; }
            set
            {
                if (base.Visible != value)
                {
                    base.Visible = value;
                    if (IsExpanded)
                    {
                        Expand(false);
                    }
                }
            }
        }
    }


    /// <summary>
    ///  Represents a collection of DataGridTreeViewNode objects.
    /// </summary>
    public class DataGridTreeViewNodeCollection : IEnumerable<DataGridTreeViewNode>
    {
        /// <summary>
        /// Holds the children of owner, or the tree's root nodes when owner is null. The list order
        /// is sibling order and is kept in step with the grid rows.
        /// </summary>
        public DataGridTreeViewNodeCollection(DataGridTreeView treeView, DataGridTreeViewNode owner)
        {
            this.treeView = treeView;
            this.owner = owner;
            nodes = new List<DataGridTreeViewNode>();
        }

        private List<DataGridTreeViewNode> nodes;
        private DataGridTreeView treeView;
        private DataGridTreeViewNode owner;

        /// <summary>
        ///  Gets the tree view node at the specified index.
        /// </summary>
        public DataGridTreeViewNode this[int index]
        {
            get { return nodes[index]; }
        }


        /// <summary>
        ///  Add a new node at the end.
        /// </summary>
        /// <param name="values">Values of new node.</param>
        /// <returns>An initialized tree view node.</returns>
        public DataGridTreeViewNode Add(params object[] values)
        {
            // The new node gets owner as its parent before it is placed.
            DataGridTreeViewNode node = new DataGridTreeViewNode(treeView, owner);
            // With more values than grid columns, the node is returned without cells, without a
            // grid row and outside this collection.
            if (values.Length > treeView.ColumnCount)
            {
                return node;
            }

            node.CreateCells(treeView, values);
            // The new row goes right after the last sibling's whole subtree: its RowIndex plus
            // CurrentChildCount plus one. Example: a last sibling on row 4 with two descendant
            // rows gives row 7. Under a collapsed owner the row is hidden.
            if (this.Count > 0)
            {
                DataGridTreeViewNode p = nodes[nodes.Count - 1];
                int count = p.RowIndex + p.CurrentChildCount + 1;
                treeView.Rows.Insert(count, node);
                if (owner != null && !owner.IsExpanded)
                {
                    node.Visible = false;
                }
            }
            else if (owner == null)
            {
                // First root node: appended at the grid's end.
                treeView.Rows.Add(node);
            }
            else
            {
                // First child: placed right after the owner's subtree, which has no node rows yet,
                // so normally at owner.RowIndex + 1.
                int count = owner.RowIndex + owner.CurrentChildCount + 1;
                treeView.Rows.Insert(count, node);
                if (!owner.IsExpanded)
                {
                    node.Visible = false;
                }
            }

            // The list is updated only after the grid insert.
            nodes.Add(node);
            return node;
        }


        /// <summary>
        ///  Remove all nodes.
        /// </summary>
        public void Clear()
        {
            // Each child removes its own rows and descendants from the grid before the list is
            // emptied.
            foreach (DataGridTreeViewNode node in nodes)
            {
                node.UnSite();
            }
            nodes.Clear();
        }


        /// <summary>
        ///  Gets a value indicating whether collection contains specified node.
        /// </summary>
        /// <param name="item">Tree view node.</param>
        /// <returns>A value indicating whether collection contains specified node.</returns>
        public bool Contains(DataGridTreeViewNode item)
        {
            return nodes.Contains(item);
        }


        /// <summary>
        ///  Copies all nodes into the one-dimensional array, starting at specified array index.
        /// </summary>
        /// <param name="array">One-dimensional array.</param>
        /// <param name="arrayIndex">Index at which nodes will be placed.</param>
        public void CopyTo(DataGridTreeViewNode[] array, int arrayIndex)
        {
            nodes.CopyTo(array, arrayIndex);
        }


        /// <summary>
        ///  Gets the number of nodes.
        /// </summary>
        public int Count
        {
            get { return nodes.Count; }
        }


        /// <summary>
        ///  Gets the index of specified node.
        /// </summary>
        /// <param name="item">Tree view node.</param>
        /// <returns>The index of specified node.</returns>
        public int IndexOf(DataGridTreeViewNode item)
        {
            return nodes.IndexOf(item);
        }


        /// <summary>
        ///  Inserts a tree view node at the specified index.
        /// </summary>
        /// <param name="index">Index where tree view node should be inserted.</param>
        /// <param name="values">Values of tree view node.</param>
        /// <returns>An initialized tree view node.</returns>
        public DataGridTreeViewNode Insert(int index, params object[] values)
        {
            DataGridTreeViewNode node = new DataGridTreeViewNode(treeView, owner);
            if (values.Length > treeView.ColumnCount)
            {
                return node;
            }

            node.CreateCells(treeView, values);
            if (this.Count > 0)
            {
                // The row takes the grid position of the sibling now at index, pushing that
                // sibling and its subtree down. With siblings present, index must name an existing
                // sibling; appending needs Add, since nodes[index] throws at index == Count.
                DataGridTreeViewNode p = nodes[index];
                treeView.Rows.Insert(p.RowIndex, node);
                if (owner != null && !owner.IsExpanded)
                {
                    node.Visible = false;
                }
            }
            else if (owner == null)
            {
                treeView.Rows.Add(node);
            }
            else
            {
                int count = owner.RowIndex + owner.CurrentChildCount + 1;
                treeView.Rows.Insert(count, node);
                if (!owner.IsExpanded)
                {
                    node.Visible = false;
                }
            }

            // When the collection was empty, index must be 0 for this list insert.
            nodes.Insert(index, node);
            return node;
        }


        /// <summary>
        ///  Removes a tree view node.
        /// </summary>
        public bool Remove(DataGridTreeViewNode item)
        {
            // Only a node found in this list is taken out of the grid; otherwise nothing changes
            // and false is returned.
            if (nodes.Remove(item))
            {
                item.UnSite();
                return true;
            }
            return false;
        }


        /// <summary>
        ///  Removes a tree view node at the specified index.
        /// </summary>
        /// <param name="index">Index of tree view node which should be removed.</param>
        public void RemoveAt(int index)
        {
            // Index is a sibling index; the grid rows go first, then the list entry.
            this[index].UnSite();
            nodes.RemoveAt(index);
        }


        #region IEnumerable<DataGridTreeViewNode> Members

        /// <summary>
        /// Yields nodes in sibling order.
        /// </summary>
        public IEnumerator<DataGridTreeViewNode> GetEnumerator()
        {
            return nodes.GetEnumerator();
        }

        #endregion


        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }


    /// <summary>
    ///  Provides data for events related to the tree view node.
    /// </summary>
    public class DataGridTreeViewNodeEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the node for AfterCheck, AfterExpand and AfterCollapse.
        /// </summary>
        public DataGridTreeViewNodeEventArgs(DataGridTreeViewNode node)
        {
            this.node = node;
        }

        private DataGridTreeViewNode node;

        /// <summary>
        ///  Gets the node associated with the event.
        /// </summary>
        public DataGridTreeViewNode Node
        {
            get { return node; }
        }
    }
}
