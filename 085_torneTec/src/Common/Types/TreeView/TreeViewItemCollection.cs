namespace torneTec.Common.Types.TreeView
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    ///     The class <see cref="TreeViewItemCollection" /> encapsulates all the objects, which are applied by the
    ///     <see cref="TreeView" />.
    /// </summary>
    public class TreeViewItemCollection : IEnumerable<TreeViewItem>, INotifyCollectionChanged
    {
        private readonly List<TreeViewItem> items = new List<TreeViewItem>();

        private TreeView owningTree;

        /// <summary>
        ///     Constructor of the class <see cref="TreeViewItemCollection" />.
        /// </summary>
        /// <param name="owningTree">The owing <see cref="TreeView" />.</param>
        /// <param name="owningNode">The owning <see cref="TreeViewItem" />.</param>
        public TreeViewItemCollection(TreeView owningTree, TreeViewItem owningNode)
        {
            this.owningTree = owningTree;
            this.OwningItem = owningNode;
        }

        /// <summary>
        ///     An event that clients can use to be notified whenever the elements of the list change.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        ///     Returns the count of items added into this collection.
        /// </summary>
        public int Count => this.items.Count;

        /// <summary>
        ///     Returns the owning TreeView of this collection.
        /// </summary>
        public TreeView OwningTree
        {
            get => this.owningTree;

            internal set
            {
                // Propagation happens only when the tree really changes; OnOwningTreeChanged sets
                // the tree on each child's collection, which recurses the same way.
                if (this.owningTree != value)
                {
                    this.owningTree = value;
                    this.OnOwningTreeChanged();
                }
            }
        }

        internal TreeViewItem OwningItem { get; set; }

        /// <summary>
        ///     Gets or sets a <see cref="TreeViewItem" /> at a given index.
        /// </summary>
        /// <param name="index"><see cref="TreeViewItem" /></param>
        /// <returns>returns a <see cref="TreeViewItem" /> matching the index.</returns>
        public TreeViewItem this[int index]
        {
            get => this.items[index];

            set
            {
                TreeViewItem item = this.items[index];
                // Assigning the same reference again raises no Replace event.
                if (item == value)
                {
                    return;
                }

                this.items[index] = value;
                value.PrevSibling = item.PrevSibling;
                value.NextSibling = item.NextSibling;
                if (value.PrevSibling != null)
                {
                    value.PrevSibling.NextSibling = value;
                }

                if (value.NextSibling != null)
                {
                    value.NextSibling.PrevSibling = value;
                }

                item.PrevSibling = null;
                item.NextSibling = null;
                value.OwningTree = this.OwningTree;
                value.Items.OwningTree = this.OwningTree;
                value.OwningCollection = this;
                if (this.OwningTree != null)
                {
                    this.OwningTree.UpdateBoundsInternal();
                    this.OwningTree.InvalidateInternal();
                }

                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(
                                             NotifyCollectionChangedAction.Replace,
                                             value, item));
            }
        }

        /// <summary>
        ///     Add a new <see cref="TreeViewItem" />.
        /// </summary>
        /// <param name="item"><see cref="TreeViewItem" />.</param>
        public void Add(TreeViewItem item)
        {
            // A single item goes through AddRange, so it is linked, laid out and reported like a
            // range of one.
            this.AddRange(new[] { item });
        }

        /// <summary>
        ///     Adds the elements of the specified collection to the end of the <see cref="TreeViewItemCollection" />.
        /// </summary>
        /// <param name="itemsToAdd">An <code>Array</code> of <see cref="TreeViewItem" /> to 
        /// append to this collection. It cannot be <CODE>null</CODE>.
        /// </param>
        public void AddRange(TreeViewItem[] itemsToAdd)
        {
            // An empty array returns before any layout update or event; a null array throws when
            // Length is read.
            if (itemsToAdd.Length == 0)
            {
                return;
            }

            int index = this.items.Count;
            TreeViewItem lastOne = null;

            if (index > 0)
            {
                // The current last item is taken before appending, so the first new item links
                // back to it; with three items present, items[2] becomes its PrevSibling.
                lastOne = this.items[index - 1];
            }

            this.items.AddRange(itemsToAdd);
            foreach (TreeViewItem item in itemsToAdd)
            {
                // Both the item and its nested collection get the tree, so the tree reaches every
                // level of the subtree below.
                item.OwningTree = this.OwningTree;
                item.Items.OwningTree = this.OwningTree;
                item.OwningCollection = this;
                if (lastOne != null)
                {
                    item.PrevSibling = lastOne;
                    lastOne.NextSibling = item;
                }

                lastOne = item;
                index++;
            }

            if (this.OwningTree != null)
            {
                this.OwningTree.UpdateBoundsInternal();
                this.OwningTree.InvalidateInternal();
            }

            this.OnCollectionChanged(
                new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add,
                                                     itemsToAdd.ToList()));
        }

        /// <summary>
        ///     Remove all items from the collection.
        /// </summary>
        public void Clear()
        {
            // Selection start and focus are cleared because they may refer to the items just
            // removed; BeginUpdate and EndUpdate group these changes.
            this.OwningTree?.BeginUpdate();
            this.items.Clear();
            if (this.OwningTree != null)
            {
                this.OwningTree.SelectionStartItem = null;
                this.OwningTree.FocusedItem = null;
                this.OwningTree.EndUpdate();
            }

            if (this.OwningTree != null)
            {
                this.OwningTree.UpdateBoundsInternal();
                this.OwningTree.InvalidateInternal();
            }

            // A Reset event carries no item list, so listeners have to re-read the collection.
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        ///     Gets the existence of an item in this collection.
        /// </summary>
        /// <param name="item"><see cref="TreeViewItem" />.</param>
        /// <returns>true if item found otherwise false for item not existing.</returns>
        public bool Contains(TreeViewItem item)
        {
            return this.items.Contains(item);
        }

        /// <summary>
        ///     Gets an enumerator for this collection.
        /// </summary>
        /// <returns><see cref="IEnumerator" />.</returns>
        public IEnumerator<TreeViewItem> GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        /// <summary>
        ///     Gets the index of a specific item in this collection.
        /// </summary>
        /// <param name="item"><see cref="TreeViewItem" />.</param>
        /// <returns>zero or greater values if there is item else it returns -1.</returns>
        public int IndexOf(TreeViewItem item)
        {
            return this.items.IndexOf(item);
        }

        /// <summary>
        ///     Insert an item at a specific index.
        /// </summary>
        /// <param name="index"><see cref="int"/>.</param>
        /// <param name="item"><see cref="TreeViewItem"/>.</param>
        public void Insert(int index, TreeViewItem item)
        {
            int countItems = this.items.Count;
            // An index equal to Count appends through Add; anything larger throws
            // IndexOutOfRangeException.
            if (index > countItems)
            {
                throw new IndexOutOfRangeException();
            }

            if (index == countItems)
            {
                this.Add(item);
                return;
            }

            if (index != countItems)
            {
                // The new item takes the place of items[index] and inherits its previous sibling;
                // inserting at 1 into [A, B] gives A, new, B.
                TreeViewItem itemForSiblings = this.items[index];
                item.NextSibling = itemForSiblings;
                item.PrevSibling = itemForSiblings.PrevSibling;
            }

            // Each neighbour is pointed back at the new item; at index 0 there is no previous
            // sibling to update.
            if (item.PrevSibling != null)
            {
                item.PrevSibling.NextSibling = item;
            }

            if (item.NextSibling != null)
            {
                item.NextSibling.PrevSibling = item;
            }

            this.items.Insert(index, item);

            item.OwningTree = this.OwningTree;
            item.Items.OwningTree = this.OwningTree;
            item.OwningCollection = this;

            if (this.OwningTree != null)
            {
                this.OwningTree.UpdateBoundsInternal();
                this.OwningTree.InvalidateInternal();
            }

            // The Add event carries the index, unlike AddRange, which reports only the list of
            // added items.
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add,
                                                                          item, index));
        }

        /// <summary>
        ///     Remove an item from this collection.
        /// </summary>
        /// <param name="item"><see cref="TreeViewItem" />.</param>
        public void Remove(TreeViewItem item)
        {
            // Without an owning tree Remove does nothing: the item stays in the list and keeps its
            // sibling links.
            if (this.OwningTree == null)
            {
                return;
            }

            TreeViewItem focusItem = null;
            if (item.PrevSibling != null)
            {
                item.PrevSibling.NextSibling = item.NextSibling;
            }

            if (item.NextSibling != null)
            {
                item.NextSibling.PrevSibling = item.PrevSibling;
            }

            if (this.OwningTree.FocusedItem != null)
            {
                // When the tree has no input focus, the focused item is dropped rather than moved
                // to a neighbour.
                if (!this.OwningTree.Focused)
                {
                    this.OwningTree.FocusedItem = null;
                }
                else
                {
                    // The removed item's own sibling links are cleared only near the end, so
                    // NextSibling still names its former neighbour here; focus moves to that next
                    // sibling, otherwise to the previous visible item.
                    focusItem = item.NextSibling ?? item.PrevVisibleItem;
                }
            }

            this.items.Remove(item);

            // MaxContentWidth is set to zero before the bounds are updated.
            this.OwningTree.MaxContentWidth = 0;
            this.OwningTree.UpdateBoundsInternal();
            this.OwningTree.InvalidateInternal();

            if (focusItem != null)
            {
                focusItem.Select();
                focusItem.Focused = true;
            }
            else
            {
                this.OwningTree.FocusedItem = null;
            }

            // Cleared last, after the neighbours have been rejoined and focus has been chosen, so
            // the item carries no links to this list if it is added again.
            item.NextSibling = null;
            item.PrevSibling = null;

            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove,
                                                                          item));
        }

        /// <summary>
        ///     Remove an item from collection at a given index.
        /// </summary>
        /// <param name="index"><see cref="int"/>.</param>
        public void RemoveAt(int index)
        {
            this.Remove(this[index]);
        }

        /// <summary>
        ///     This is the default implemention of GetEnumerator for
        ///     the <see cref="TreeViewItemCollection"/>.
        /// </summary>
        /// <returns><see cref="IEnumerator"/>.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        internal void OnPaint(PaintEventArgs e)
        {
            if (this.Count > 0)
            {
                // Only visible items whose bounds, including their children, meet the clip
                // rectangle are painted.
                foreach (TreeViewItem item in
                    this.Where(item => item.Visible && item.BoundsWithChild.IntersectsWith(e.ClipRectangle)))
                {
                    item.OnPaintInternal(e);
                }
            }
        }

        internal void UpdateBounds()
        {
            // Item bounds are not recomputed while the tree holds its update lock.
            if (!this.OwningTree.IsUpdateLocked)
            {
                foreach (TreeViewItem item in this)
                {
                    item.UpdateBounds();
                }
            }
        }

        /// <summary>
        ///     Called when the owning <see cref="TreeView"/> of this collection changes.
        /// </summary>
        protected internal void OnOwningTreeChanged()
        {
            foreach (TreeViewItem item in this)
            {
                item.OwningTree = this.OwningTree;
                item.Items.OwningTree = this.OwningTree;
            }
        }

        /// <summary>
        ///     Called when the contents of a collection have changed, to notify the owning
        ///     <see cref="TreeView"/>.
        /// </summary>
        /// <param name="e"><see cref="NotifyCollectionChangedEventArgs"/>.</param>
        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Listeners of this collection are told first, then the owning tree, if there is one.
            this.CollectionChanged?.Invoke(this, e);
            this.OwningTree?.OnTreeChanged(e);
        }
    }
}
