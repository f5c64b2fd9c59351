/*
 * Hosts an editor for a tree of configuration items. The tree view lists ConfigurationItem nodes
 * built from the assigned ConfigurationCollectionDescriptor, and the XGrid shows the instances
 * behind the selected nodes. Buttons and keys add, delete and move items. Every change goes
 * through the collection descriptor, and then RefreshTreeView rebuilds all nodes from scratch, so
 * selection, focus and expansion are carried across by looking up the same descriptor or instance
 * in the new nodes. UpdateControlsState recomputes which buttons and combo entries are usable from
 * the current selection. Escape and Enter close the dialog on key up rather than key down, and the
 * window size is kept in a static field from one dialog to the next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.Common.Types.TreeView;
using TreeView = torneTec.Common.Types.TreeView.TreeView;
using SelectionMode = torneTec.Common.Types.TreeView.SelectionMode;

namespace torneTec.Visualization.PropertyGrid.Dialogs
{
    internal partial class ConfigurationForm : Form
    {
        #region fields

        /// <summary>
        /// Win32 message identifiers for WM_KEYDOWN and WM_KEYUP, compared against Message.Msg in
        /// ProcessKeyPreview.
        /// </summary>
        private const int WmKeyDown = 0x0100;
        private const int WmKeyUp = 0x0101;

        /// <summary>
        /// Static, so shared by every instance. OnClosing stores it and the constructor applies it,
        /// so a new dialog opens at the size the last one closed with. It stays Size.Empty until a
        /// dialog has been closed once.
        /// </summary>
        private static Size sizeToRestore;
        private readonly TreeView treeView;
        private readonly XGrid xgrid;
        /// <summary>
        /// Set when Escape goes down while no grid value editor is open. The dialog closes only if
        /// the next key up is Escape; any other key up clears it.
        /// </summary>
        private bool closingOnEscape;
        private ConfigurationCollectionDescriptor collectionDescriptor;
        /// <summary>
        /// Set by ProcessDialogKey when Enter goes down on the focused OK button. buttonOk_KeyUp
        /// consumes it and closes.
        /// </summary>
        private bool buttonOkEnterPressed;

        #endregion fields

        #region construction

        public ConfigurationForm()
        {
            // The designer controls must exist before the grid and tree view are attached to
            // tableLayoutPanel3 and tableLayoutPanel4 below.
            InitializeComponent();

            // The grid gets no explicit cell; setting Parent lets tableLayoutPanel3 place it in
            // its first free cell next to the designer-placed labels and panel.
            this.xgrid = new XGrid
                             {
                                 Parent = tableLayoutPanel3,
                                 Dock = DockStyle.Fill,
                                 HeaderVisible = true
                             };

            this.treeView = new TreeView();
            // Multiple selection is why SelectItems returns an array and delete works on several
            // nodes. The move buttons only act when exactly one node is selected.
            this.treeView.SelectionMode = SelectionMode.Multiple;
            // Row 1 of tableLayoutPanel4, spanning both columns, puts the tree under the add combo
            // box and add button, which sit in row 0.
            this.tableLayoutPanel4.Controls.Add(this.treeView, 0, 1);
            this.tableLayoutPanel4.SetColumnSpan(this.treeView, 2);
            this.treeView.Dock = DockStyle.Fill;
            this.treeView.BorderStyle = BorderStyle.FixedSingle;
            this.treeView.KeyDown += this.treeView_KeyDown;
            // Runs with no descriptor and an empty selection, so the move, remove and add controls
            // all start disabled and the combo box starts empty.
            this.UpdateControlsState();

            if (sizeToRestore.IsEmpty == false)
            {
                this.Size = sizeToRestore;
            }
        }

        #endregion construction

        #region events

        public event EventHandler SelectionChanged;

        #endregion events

        #region properties

        /// <summary>
        /// Only toggles visibility. buttonCancel carries DialogResult.Cancel from the designer, so
        /// clicking it closes the dialog with Cancel.
        /// </summary>
        public bool CancelSupported
        {
            get { return this.buttonCancel.Visible; }
            set { this.buttonCancel.Visible = value; }
        }

        public ConfigurationCollectionDescriptor CollectionDescriptor
        {
            get { return this.collectionDescriptor; }
            // Unhooks the old descriptor, rebuilds the tree and grid, expands every top-level node
            // fully and selects the first. Only then does it hook the new descriptor, so its
            // events are not handled during the rebuild. Assigning null leaves an empty tree and
            // an empty grid.
            set
            {
                if (this.collectionDescriptor != null)
                {
                    this.collectionDescriptor.AddItemInfoChanged -= this.CollectionDescriptor_AddItemInfoChanged;
                    this.collectionDescriptor.ItemChanged -= this.CollectionDescriptor_ItemChanged;
                }

                this.collectionDescriptor = value;
                // RefreshTreeView reads this.CollectionDescriptor, so the field must be assigned
                // first.
                this.RefreshTreeView();
                this.RefreshSelectedElement();

                if (this.treeView != null)
                {
                    foreach (var item in this.treeView.Items)
                    {
                        ((ConfigurationItem)item).ExpandAll();
                    }

                    if (this.treeView.Items.Count > 0)
                    {
                        this.treeView.Items[0].Select();
                    }
                }

                if (this.collectionDescriptor != null)
                {
                    this.collectionDescriptor.AddItemInfoChanged += this.CollectionDescriptor_AddItemInfoChanged;
                    this.collectionDescriptor.ItemChanged += this.CollectionDescriptor_ItemChanged;
                }
            }
        }


        /// <summary>
        /// Gets or sets the custom control.
        /// </summary>
        /// <value>
        /// The custom control.
        /// </value>
        public Control CustomControl
        {
            // Returns the first child of panelCustom, or null when the panel is empty.
            get
            {
                return this.panelCustom.Controls.Count > 0 ? this.panelCustom.Controls[0] : null;
            }

            set
            {
                // Appends to panelCustom without removing earlier children, so the getter keeps
                // returning whichever control was added first.
                this.panelCustom.Controls.Add(value);
            }
        }

        /// <summary>
        /// Text of the label in the cell directly above panelCustom.
        /// </summary>
        public string CustomControlCaption
        {
            get
            {
                return this.labelCustomControl.Text;
            }

            set
            {
                this.labelCustomControl.Text = value;
            }
        }

        #endregion properties

        #region methods

        public ConfigurationDescriptor[] SelectItems
        {
            get
            {
                // Descriptors of the selected nodes in selection order. Cast throws
                // InvalidCastException if a selected node is not a ConfigurationItem.
                return this.treeView.Selection.Cast<ConfigurationItem>().Select(item => item.Descriptor).ToArray();
            }
        }

        /// <summary>
        /// Select the Treeitems which contain the specified descriptors.
        /// </summary>
        /// <param name="descriptor"></param>
        public void SelectItem(IEnumerable<ConfigurationDescriptor> descriptor)
        {
            // Clears the selection first, so the result is exactly the matching nodes. Descriptors
            // with no node in the tree are skipped, and a descriptor listed twice selects the same
            // node twice.
            this.treeView.DeselectAll();
            foreach (ConfigurationItem item in descriptor.Select(element => this.FindConfigurationItem(this.treeView.Items.Cast<ConfigurationItem>(), element)).Where(item => item != null))
            {
                item.AddToSelection();
            }
        }

        /// <summary>
        /// Select the Treeitems which contain the specified descriptors.
        /// </summary>
        /// <param name="instances"></param>
        public void SelectItem(object[] instances)
        {
            // Maps each instance to its descriptor and reuses the descriptor overload.
            this.SelectItem(instances.Select(ConfigurationDescriptor.GetDescriptor));
        }

        /// <summary>
        /// Called when the selection is changed.
        /// </summary>
        /// <param name="e">
        /// The event args.
        /// </param>
        internal void OnSelectionChanged(EventArgs e)
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, e);
            }
        }

        /// <summary>
        /// A change in tree selection only needs the grid and button states updated, which
        /// RefreshSelectedElement does.
        /// </summary>
        internal void OnTreeViewItemsSelectionStateChanged()
        {
            this.RefreshSelectedElement();
        }

        /// <summary>
        /// Refreshes state of selected element.
        /// </summary>
        internal void RefreshSelectedElement()
        {
            // Clears the grid, then fills it with the instances of selected nodes that have a
            // descriptor. With nothing selected the grid receives an empty array. Button states
            // follow the new selection.
            this.xgrid.SelectedObjects = null;
            this.xgrid.SelectedObjects = this.treeView.Selection.Cast<ConfigurationItem>().Where(item => item.Descriptor != null).Select(item => item.Descriptor.Instance).ToArray();
            this.UpdateControlsState();
        }

        /// <summary>
        /// Refreshes the tree.
        /// </summary>
        internal void RefreshTreeView()
        {
            // Expanded descriptors are captured before the nodes are disposed. RestoreExpandState
            // matches them against the rebuilt nodes by Instance.
            var previousExpanedElements = this.treeView.Items.Cast<ConfigurationItem>().GetExpandedConfigurationDescriptors().ToArray();
            var controlCollection = this.treeView.Items;
 
            // Only top-level nodes are enumerated here; each one that implements IDisposable is
            // disposed before the collection is cleared.
            foreach (IDisposable node in controlCollection.OfType<IDisposable>())
            {
                node.Dispose();
            }

            controlCollection.Clear();
            if (this.CollectionDescriptor != null)
            {
                foreach (var descriptor in this.CollectionDescriptor.Items)
                {
                    // Null entries in the descriptor's Items are skipped, so the tree can hold
                    // fewer top-level nodes than the collection has entries.
                    if (descriptor != null)
                    {
                        // Each node gets the form itself, which gives nodes a way back to members
                        // such as OnTreeViewItemsSelectionStateChanged.
                        var item = new ConfigurationItem(descriptor, this.CollectionDescriptor, this);
                        this.RestoreExpandState(item, previousExpanedElements);
                        this.treeView.Items.Add(item);
                    }
                }
            }

            // Repaints the custom control after the tree has been rebuilt.
            if (this.CustomControl != null)
            {
                this.CustomControl.Invalidate();
            }
        }

        /// <summary>
        /// Gets the collection descriptor.
        /// </summary>
        /// <param name="collection">
        /// The collection.
        /// </param>
        /// <returns>
        /// The <see cref="ConfigurationCollectionDescriptor"/>.
        /// </returns>
        internal static ConfigurationCollectionDescriptor GetCollectionDescriptor(System.Collections.IEnumerable collection)
        {
            // Three cases. A collection that already is a ConfigurationCollectionDescriptor is
            // returned as is. If the collection's type carries
            // ConfigurationCollectionDescriptorAttribute, the attribute's
            // ConfigurationDescriptorType is created with the collection as its single constructor
            // argument. Otherwise the result is null. A null collection throws at GetType.
            var descriptor = collection as ConfigurationCollectionDescriptor;
            if (descriptor != null)
            {
                return descriptor;
            }

            var attribute = Attribute.GetCustomAttribute(collection.GetType(), typeof(ConfigurationCollectionDescriptorAttribute)) as ConfigurationCollectionDescriptorAttribute;
            if (attribute != null)
            {
                // The as cast yields null if the created object is not a
                // ConfigurationCollectionDescriptor.
                return Activator.CreateInstance(attribute.ConfigurationDescriptorType, collection) as ConfigurationCollectionDescriptor;
            }

            return null;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Closing"/> event.
        /// </summary>
        /// <param name="e">
        /// A <see cref="T:System.ComponentModel.CancelEventArgs"/> that contains the event data.
        /// </param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Saved on every close, whether by OK, Cancel or Escape, and read by the next
            // constructor.
            sizeToRestore = this.Size;
            base.OnClosing(e);
        }

        /// <summary>
        /// Closes the dialog when escape is released, unless a value is being edited.
        /// </summary>
        /// <param name="m">The window message.</param>
        /// <returns>true if the message was processed.</returns>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            // Escape is handled in two steps. Example: Escape goes down with no editor open, so
            // the flag is set; Escape comes up, so Close runs and the message counts as handled.
            // If A is released in between, the flag clears and the Escape release does nothing. If
            // an editor is open when Escape goes down, the flag is not set and the editor gets the
            // key.
            var handled = false;
            // For keyboard messages WParam carries the virtual key code, compared here with
            // Keys.Escape.
            if (m.Msg == WmKeyDown && m.WParam == new IntPtr((int)Keys.Escape))
            {
                // Every null-conditional step treats a missing grid, core or selected value
                // element as no open editor.
                if (this.xgrid?.Core?.SelectedValueElement?.EditControl == null)
                {
                    this.closingOnEscape = true;
                }
            }

            if (this.closingOnEscape && m.Msg == WmKeyUp)
            {
                if (m.WParam == new IntPtr((int)Keys.Escape))
                {
                    this.Close();
                    handled = true;
                }
                else
                {
                    this.closingOnEscape = false;
                }
            }

            // A handled Escape release is not passed to the base preview.
            return handled || base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// Remembers an enter key pressed on the OK button; the dialog is closed on key up.
        /// </summary>
        /// <param name="keyData">The key data.</param>
        /// <returns>true if the key was processed.</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter on the focused OK button is swallowed here and only flagged; buttonOk_KeyUp
            // closes the dialog when the key comes back up. Enter anywhere else goes to the base
            // handling.
            if (keyData == Keys.Enter && this.buttonOk.Focused)
            {
                this.buttonOkEnterPressed = true;
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Gets the collection descriptors to which the new element will be added.
        /// </summary>
        /// <param name="item">
        /// The selected item.
        /// </param>
        /// <returns>
        /// The <see cref="List"/> of collection descriptors.
        /// </returns>
        private static List<ConfigurationCollectionDescriptor> GetAllAddSupportedConfigurationDescriptor(ConfigurationItem item)
        {
            // Collects the collections that a new element may go into, outermost first. Example:
            // root A holds B, B holds C, and both A's and B's descriptors set
            // AddParentAddItemInfos. For C the call recurses to B, then to A, whose parent is not
            // a ConfigurationItem, so a new list starts there. Each level appends its own
            // collection if it supports adding, giving A's, B's, C's. A null item, or one with no
            // collection descriptor, returns null rather than an empty list.
            List<ConfigurationCollectionDescriptor> list = null;
            if (item != null && item.CollectionDescriptor != null)
            {
                var parentItem = item.Parent as ConfigurationItem;
                list = parentItem != null && parentItem.Descriptor != null && parentItem.Descriptor.AddParentAddItemInfos ? GetAllAddSupportedConfigurationDescriptor(parentItem) : new List<ConfigurationCollectionDescriptor>();
                if (item.CollectionDescriptor.IsAddSupported())
                {
                    list.Add(item.CollectionDescriptor);
                }
            }

            return list;
        }

        // The selected item will be deleted if its parent is not selected.
        private static bool NecessaryToDelete(TreeViewItem item)
        {
            if (item == null)
            {
                return false;
            }

            var parent = item.Parent as ConfigurationItem;
            while (parent != null)
            {
                if (parent.IsSelected && parent.CollectionDescriptor.IsDeletingSupported(parent.Descriptor))
                {
                    return false;
                }

                parent = parent.Parent as ConfigurationItem;
            }

            return true;
        }

        private void AddItem()
        {
            if (this.comboBoxAddItem != null)
            {
                // Selection is read before the refresh. Its old nodes are enumerated afterwards
                // only to get the descriptors that locate the rebuilt nodes.
                var selectedItems = this.treeView.Selection.Cast<ConfigurationItem>();
                var selectedAddDescriptor = this.comboBoxAddItem.SelectedItem as CollectionItemAddDescriptor;
                if (selectedAddDescriptor != null && selectedAddDescriptor.Descriptor.IsAddSupported())
                {
                    // The chosen entry holds both the target collection and the text info passed
                    // to Add.
                    selectedAddDescriptor.Descriptor.Add(selectedAddDescriptor.TextInfo);
                    this.RefreshTreeView();
                    // Re-selects the previously selected nodes in the rebuilt tree; the newly
                    // added element is not selected by this loop.
                    foreach (var selectedItem in selectedItems)
                    {
                        var itemNew = this.FindConfigurationItem(this.treeView.Items.Cast<ConfigurationItem>(), selectedItem.Descriptor);
                        if (itemNew != null)
                        {
                            itemNew.AddToSelection();
                        }
                    }
                }
            }
        }

        private void DeleteSelectedItems()
        {
            // Begin and End bracket the whole operation, and End runs even when nothing is
            // selected.
            this.collectionDescriptor.BeginDeleteSelectedItems();
            var removeList = new List<Tuple<ConfigurationCollectionDescriptor, ConfigurationDescriptor>>();
            var selectedItems = this.treeView.Selection.Cast<ConfigurationItem>().ToArray();
            if (selectedItems.Length != 0)
            {
                // Focus goes afterwards to the last selected node's next sibling, else its
                // previous sibling, else its parent. Only the descriptor is kept, because the
                // nodes are rebuilt. If that target was itself deleted, the lookup after the
                // refresh finds nothing and no node is selected.
                var lastItem = selectedItems[selectedItems.Length - 1];
                var focusItem = lastItem.NextSibling as ConfigurationItem;
                if (focusItem == null)
                {
                    focusItem = lastItem.PrevSibling as ConfigurationItem;
                }

                if (focusItem == null)
                {
                    focusItem = lastItem.Parent as ConfigurationItem;
                }

                ConfigurationDescriptor focusItemDescriptor = null;
                if (focusItem != null)
                {
                    focusItemDescriptor = focusItem.Descriptor;
                }

                //// it can't remove them directly here, because the foreach enumerater is locked
                foreach (var item in selectedItems)
                {
                    if (item.CollectionDescriptor != null &&
                        item.CollectionDescriptor.IsDeletingSupported(item.Descriptor) && NecessaryToDelete(item))
                    {
                        removeList.Add(
                            new Tuple<ConfigurationCollectionDescriptor, ConfigurationDescriptor>(
                                item.CollectionDescriptor, item.Descriptor));
                        item.Remove();
                        item.Dispose();
                    }
                }

                // Descriptors are deleted from their collections only after every chosen node has
                // left the tree, in selection order.
                foreach (var selectedEntry in removeList)
                {
                    selectedEntry.Item1.Delete(selectedEntry.Item2);
                }

                this.RefreshTreeView();
                // OfType skips any node that is not a ConfigurationItem instead of throwing.
                var focusItemNew = this.FindConfigurationItem(this.treeView.Items.OfType<ConfigurationItem>(), focusItemDescriptor);
                if (focusItemNew != null)
                {
                    focusItemNew.Select();
                    focusItemNew.Focused = true;
                }

                this.RefreshSelectedElement();
            }

            this.collectionDescriptor.EndDeleteSelectedItems();
        }

        /// <summary>
        /// Depth-first, pre-order search that returns the first node whose Descriptor equals the
        /// given one, checking a node before its children. A null descriptor or null items give
        /// null.
        /// </summary>
        private ConfigurationItem FindConfigurationItem(IEnumerable<ConfigurationItem> items, ConfigurationDescriptor descriptor)
        {
            if (descriptor != null && items != null)
            {
                foreach (var item in items)
                {
                    if (item.Descriptor != null && item.Descriptor.Equals(descriptor))
                    {
                        return item;
                    }
                    
                    if (item.Items != null)
                    {
                        var ret = this.FindConfigurationItem(item.Items.Cast<ConfigurationItem>(), descriptor);
                        if (ret != null)
                        {
                            return ret;
                        }
                    }
                }
            }

            return null;
        }

        private void RestoreExpandState(
            ConfigurationItem item,
            ICollection<ConfigurationDescriptor> previousExpandedElements)
        {
            // Nothing is expanded when no expansion state was captured, as on the first fill after
            // the descriptor is assigned.
            if (item == null || item.Descriptor == null || previousExpandedElements == null || previousExpandedElements.Count == 0)
            {
                return;
            }

            // Matched by Instance, so a node reopens whenever its descriptor wraps the same object
            // as one that was expanded. Recursion only enters nodes that were expanded, since
            // children of collapsed nodes cannot be visible.
            if (previousExpandedElements.Select(i => i.Instance).Contains(item.Descriptor.Instance))
            {
                item.Expand();
                if (item.Items != null && item.Items.Count > 0)
                {
                    foreach (ConfigurationItem childItem in item.Items)
                    {
                        this.RestoreExpandState(childItem, previousExpandedElements);
                    }
                }
            }
        }

        /// <summary>
        /// Decides which collections the add combo box offers. With no selection it offers the root
        /// collection; with one selected node, its parent chain and its sub-elements. With two or
        /// more selected nodes nothing is offered, so the add button is disabled and the combo box
        /// is cleared.
        /// </summary>
        private void UpdateAddButtonState()
        {
            var itemAddSupported = false;
            ConfigurationCollectionDescriptor[] collectionAddSupportDescriptorCollection = null;

            if (this.CollectionDescriptor != null)
            {
                switch (this.treeView.Selection.Length)
                {
                    // No element is selected => the collectionDescriptor of the whole tree will be shown
                    case 0:
                        itemAddSupported = this.CollectionDescriptor.IsAddSupported();
                        if (itemAddSupported)
                        {
                            collectionAddSupportDescriptorCollection = new[] { this.CollectionDescriptor };
                        }

                        break;

                    // Just one element is selected => all collectionDescriptors which will be relatived to this item will be shown
                    case 1:
                        var configurationItem = this.treeView.Selection[0] as ConfigurationItem;
                        if (configurationItem != null)
                        {
                            // Parent collections are offered only when the selected node's own
                            // descriptor allows it. Example: the flag is false and SubElements
                            // supports adding, so only the sub-element entries appear.
                            if (configurationItem.Descriptor.AddParentAddItemInfos)
                            {
                                collectionAddSupportDescriptorCollection =
                                    GetAllAddSupportedConfigurationDescriptor(configurationItem).ToArray();
                            }
                            else
                            {
                                collectionAddSupportDescriptorCollection = new ConfigurationCollectionDescriptor[0];
                            }

                            if (configurationItem.Descriptor.SubElements != null &&
                                configurationItem.Descriptor.SubElements.IsAddSupported())
                            {
                                collectionAddSupportDescriptorCollection =
                                    collectionAddSupportDescriptorCollection
                                        .Concat(new[] { configurationItem.Descriptor.SubElements }).ToArray();
                            }

                            itemAddSupported = collectionAddSupportDescriptorCollection.Any();
                        }

                        break;
                }
            }

            this.buttonAdd.Enabled = itemAddSupported;

            var comboboxDefaultValue = string.Empty;
            var additemInfos = new List<CollectionItemAddDescriptor>();
            if (itemAddSupported && collectionAddSupportDescriptorCollection.Any())
            {
                foreach (var descriptor in collectionAddSupportDescriptorCollection)
                {
                    // A collection with no add infos still gets one entry with empty text, so it
                    // can be chosen.
                    var item = descriptor.GetAddItemInfo();
                    if (item == null || item.Length == 0)
                    {
                        item = new[] { new ConfigurationCollectionAddElementInfo(string.Empty) };
                    }

                    additemInfos.AddRange(item.Select(text => new CollectionItemAddDescriptor(descriptor, text)));
                }

                // The previous choice is remembered as its ToString text before the items are
                // cleared.
                if (this.comboBoxAddItem.SelectedItem != null)
                {
                    comboboxDefaultValue = this.comboBoxAddItem.SelectedItem.ToString();
                }

                // Both lists are built before Clear, so the old entries can still be read.
                var oldList = this.comboBoxAddItem.Items.Cast<CollectionItemAddDescriptor>().Select(x => x.TextInfo.Text).ToArray();
                var newlist = additemInfos.Select(x => x.TextInfo.Text).ToArray();

                this.comboBoxAddItem.Items.Clear();
                if (additemInfos.Count > 0)
                {
                    // Defaults to the last entry. The previous choice is restored only when the
                    // entry texts are unchanged and in the same order, and the last matching index
                    // wins because the loop does not stop. Example: old [A,B], new [A,B], previous
                    // B gives index 1. New [A,B,C] differs from old, so index 2, which is C, is
                    // chosen.
                    var comboBoxPreselectIndex = additemInfos.Count - 1;
                    this.comboBoxAddItem.Items.AddRange(additemInfos.Cast<object>().ToArray());
                    #region restore selected state

                    // restore preselected string
                    if (oldList.SequenceEqual(newlist))
                    {
                        for (int i = 0; i < this.comboBoxAddItem.Items.Count; i++)
                        {
                            var additem = this.comboBoxAddItem.Items[i] as CollectionItemAddDescriptor;
                            if (additem != null && additem.TextInfo.Text == comboboxDefaultValue)
                            {
                                comboBoxPreselectIndex = i;
                            }
                        }
                    }

                    #endregion restore selected state

                    this.comboBoxAddItem.SelectedItem = additemInfos[comboBoxPreselectIndex];
                }
            }
            else
            {
                this.comboBoxAddItem.Items.Clear();
            }

            // With a single entry the combo box stays disabled, because that entry is already
            // preselected and the add button uses it.
            this.comboBoxAddItem.Enabled = itemAddSupported && this.comboBoxAddItem.Items.Count > 1;
        }

        private void UpdateControlsState()
        {
            // enable/disable move buttons
            if (this.treeView.Selection.Length == 1)
            {
                var configurationItem = this.treeView.Selection[0] as ConfigurationItem;
                if (configurationItem != null && configurationItem.Descriptor != null)
                {
                    this.buttonDown.Enabled = configurationItem.CollectionDescriptor.IsMoveDownSupported(
                        configurationItem.Descriptor);
                    this.buttonUp.Enabled = configurationItem.CollectionDescriptor.IsMoveUpSupported(
                        configurationItem.Descriptor);
                }
            }
            else
            {
                this.buttonDown.Enabled = false;
                this.buttonUp.Enabled = false;
            }

            // enable/disable delete button
            var configurationItem1 = this.treeView.Selection.Cast<ConfigurationItem>();
            // Enabled if any selected node is deletable. DeleteSelectedItems filters per node
            // again, including the ancestor check.
            this.buttonRemove.Enabled = configurationItem1.Any(item => item.CollectionDescriptor.IsDeletingSupported(item.Descriptor));

            // The add button and combo box depend on the same selection, so they are recomputed
            // last.
            this.UpdateAddButtonState();
        }

        #endregion methods

        #region buttons

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            this.AddItem();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            this.DeleteSelectedItems();
        }

        /// <summary>
        /// Moves the single selected node down, rebuilds the tree, and re-selects it by its
        /// remembered descriptor. Focus stays on the down button while it is still enabled after
        /// Select, so repeated clicks keep moving the node; otherwise focus goes to the tree. If
        /// the node cannot be found, the grid is refreshed and the tree is focused.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (this.treeView.Selection.Length == 1)
            {
                var configurationItem = this.treeView.Selection[0] as ConfigurationItem;
                if (configurationItem != null)
                {
                    var oldSelectedDescriptor = configurationItem.Descriptor;
                    if (configurationItem.Descriptor != null && configurationItem.CollectionDescriptor.IsMoveDownSupported(configurationItem.Descriptor))
                    {
                        configurationItem.CollectionDescriptor.MoveDown(configurationItem.Descriptor);
                        this.RefreshTreeView();
                    }

                    var itemNew = this.FindConfigurationItem(this.treeView.Items.Cast<ConfigurationItem>(), oldSelectedDescriptor);

                    // update selection state and focus
                    if (itemNew != null)
                    {
                        itemNew.Select();
                        if (this.buttonDown.Enabled)
                        {
                            this.buttonDown.Focus();
                        }
                        else
                        {
                            this.treeView.Focus();
                        }
                    }
                    else
                    {
                        this.RefreshSelectedElement();
                        this.treeView.Focus();
                    }
                }
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The OK button has no DialogResult set in the designer, so it is set here before
            // closing.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonOk_KeyUp(object sender, KeyEventArgs e)
        {
            // Only an Enter pressed while OK was focused closes the dialog here. Other key
            // releases on the button do nothing.
            if (this.buttonOkEnterPressed)
            {
                this.buttonOkEnterPressed = false;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Mirror of buttonDown_Click using MoveUp and buttonUp for focus.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (this.treeView.Selection.Length == 1)
            {
                var configurationItem = this.treeView.Selection[0] as ConfigurationItem;
                if (configurationItem != null)
                {
                    var oldSelectedDescriptor = configurationItem.Descriptor;
                    if (configurationItem.Descriptor != null && configurationItem.CollectionDescriptor.IsMoveUpSupported(configurationItem.Descriptor))
                    {
                        configurationItem.CollectionDescriptor.MoveUp(configurationItem.Descriptor);
                        this.RefreshTreeView();
                    }

                    var itemNew = this.FindConfigurationItem(this.treeView.Items.Cast<ConfigurationItem>(), oldSelectedDescriptor);

                    // update selection state and focus
                    if (itemNew != null)
                    {
                        itemNew.Select();
                        if (this.buttonUp.Enabled)
                        {
                            this.buttonUp.Focus();
                        }
                        else
                        {
                            this.treeView.Focus();
                        }
                    }
                    else
                    {
                        this.RefreshSelectedElement();
                        this.treeView.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the add and remove actions. They call the same methods without
        /// checking the buttons' Enabled state; AddItem and DeleteSelectedItems apply their own
        /// checks.
        /// </summary>
        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    this.AddItem();
                    break;

                case Keys.Delete:
                    this.DeleteSelectedItems();
                    break;
            }
        }

        #endregion buttons

        /// <summary>
        /// Only the offered add entries changed, so the tree is left as it is.
        /// </summary>
        private void CollectionDescriptor_AddItemInfoChanged(object sender, EventArgs e)
        {
            this.UpdateAddButtonState();
        }

        /// <summary>
        /// An item change in the collection can alter the structure, so the tree and grid are both
        /// rebuilt.
        /// </summary>
        private void CollectionDescriptor_ItemChanged(object sender, EventArgs e)
        {
            this.RefreshTreeView();
            this.RefreshSelectedElement();
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="T:System.Windows.Forms.Form"/> is reclaimed by garbage collection.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Event handlers are detached whether or not disposing is true, so the descriptor no
            // longer references this form.
            if (this.collectionDescriptor != null)
            {
                this.collectionDescriptor.AddItemInfoChanged -= this.CollectionDescriptor_AddItemInfoChanged;
                this.collectionDescriptor.ItemChanged -= this.CollectionDescriptor_ItemChanged;
            }

            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
