// ReSharper disable once CheckNamespace

namespace torneTec.Common.Types.Visualization.TreeView
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Provider;
    using System.Windows.Forms;
    using Common.Types.TreeView;

    /// <summary>
    /// Exposes one TreeViewItem to UI Automation as a tree-item element with the selection and
    /// selection-item patterns; every member reads from or acts on the wrapped item, and calls that
    /// touch the control's window are marshalled to the tree's UI thread through Invoke.
    /// </summary>
    internal class TreeViewItemUIAProvider :
        IRawElementProviderFragment,
        IRawElementProviderSimple,
        ISelectionProvider,
        ISelectionItemProvider
    {
        /// <summary>
        /// Shared by every item provider, so each constructor call takes the next value; the first
        /// provider gets 0, the next 1, and so on.
        /// </summary>
        private static int itemCount;
        private readonly int id;
        private readonly Types.TreeView.TreeViewItem treeViewItem;

        public TreeViewItemUIAProvider(Types.TreeView.TreeViewItem treeViewItem)
        {
            this.treeViewItem = treeViewItem;
            // The id is fixed at construction, so an item keeps the same runtime id for the
            // lifetime of this provider object.
            this.id = itemCount++;
        }

        public Rect BoundingRectangle => this.GetBoundingRectangle();

        /// <summary>
        /// Null while the item has no owning tree, which detaches it from any fragment root.
        /// </summary>
        public IRawElementProviderFragmentRoot FragmentRoot => this.treeViewItem.OwningTree?.UIAProvider;

        public IRawElementProviderSimple[] GetEmbeddedFragmentRoots() => null;

        public object GetPatternProvider(int patternId)
        {
            // The item answers both patterns itself: as a selection container for its children and
            // as a selectable element.
            if (patternId == SelectionPatternIdentifiers.Pattern.Id
                || patternId == SelectionItemPatternIdentifiers.Pattern.Id)
            {
                return this;
            }

            return null;
        }

        public object GetPropertyValue(int propertyId)
        {
            if (propertyId == AutomationElementIdentifiers.ControlTypeProperty.Id)
            {
                // UI Automation expects the numeric control type id here, not the ControlType
                // object.
                return ControlType.TreeItem.Id;
            }
            if (propertyId == AutomationElementIdentifiers.LocalizedControlTypeProperty.Id)
            {
                return "TreeItem";
            }
            if (propertyId == AutomationElementIdentifiers.NameProperty.Id)
            {
                return this.treeViewItem.Name;
            }
            if (propertyId == AutomationElementIdentifiers.IsEnabledProperty.Id
                || propertyId == AutomationElementIdentifiers.IsContentElementProperty.Id
                || propertyId == AutomationElementIdentifiers.IsControlElementProperty.Id
                || propertyId == AutomationElementIdentifiers.HasKeyboardFocusProperty.Id)
            {
                return true;
            }

            // Null tells UI Automation the property is not supplied by this provider.
            return null;
        }

        /// <summary>
        /// AppendRuntimeId asks UI Automation to prefix this id with the runtime id of the fragment
        /// root, so the pair only has to be unique within one tree.
        /// </summary>
        public int[] GetRuntimeId() => new[] { AutomationInteropProvider.AppendRuntimeId, this.id };

        public IRawElementProviderSimple HostRawElementProvider => null;

        public IRawElementProviderFragment Navigate(NavigateDirection direction)
        {
            switch (direction)
            {
                // Parent resolves to the owning tree's provider.
                case NavigateDirection.Parent:
                {
                    return this.treeViewItem.OwningTree?.UIAProvider;
                }
                case NavigateDirection.FirstChild:
                {
                    // FirstOrDefault and LastOrDefault give null for an item without children,
                    // which UI Automation reads as no child.
                    return this.treeViewItem.Items.FirstOrDefault()?.UIAProvider;
                }
                case NavigateDirection.LastChild:
                {
                    return this.treeViewItem.Items.LastOrDefault()?.UIAProvider;
                }
                case NavigateDirection.NextSibling:
                {
                    return this.treeViewItem.NextSibling?.UIAProvider;
                }
                case NavigateDirection.PreviousSibling:
                {
                    return this.treeViewItem.PrevSibling?.UIAProvider;
                }
                default:
                    return null;
            }
        }

        public ProviderOptions ProviderOptions => ProviderOptions.ServerSideProvider;

        public void SetFocus() => this.treeViewItem.Focused = true;

        public IRawElementProviderSimple[] GetSelection()
        {
            // Collects the children of this item that are selected themselves.
            var directSelectedProviders = this.treeViewItem.Items
                .Where(item => item.IsSelected)
                .Select(item => (IRawElementProviderSimple)item.UIAProvider);

            // Recurses into each child, so selected items at any depth below this one are
            // included; the item itself is not.
            var indirectSelectedProviders = this.treeViewItem.Items
                .SelectMany(item => item.UIAProvider.GetSelection());

            // Direct children come first, then the deeper results in child order.
            return directSelectedProviders.Concat(indirectSelectedProviders).ToArray();
        }

        public bool CanSelectMultiple => true;

        public bool IsSelectionRequired => false;

        public void Select()
        {
            // UI Automation calls arrive on a non-UI thread; Invoke re-runs this same method on
            // the tree's thread, where InvokeRequired is false and the else branch runs.
            if (this.treeViewItem.OwningTree?.InvokeRequired == true)
            {
                this.treeViewItem.OwningTree.Invoke(new Action(this.Select));
            }
            else
            {
                this.treeViewItem.Select();
            }
        }

        public void AddToSelection() => this.treeViewItem.AddToSelection();

        public void RemoveFromSelection() => this.treeViewItem.Deselect();

        public bool IsSelected => this.treeViewItem.IsSelected;

        public IRawElementProviderSimple SelectionContainer
        {
            get
            {
                // The cast gives both operands of ?? a common type; an item without a parent item
                // falls back to the tree, and null results when neither exists.
                return (IRawElementProviderSimple)this.treeViewItem.Parent?.UIAProvider
                       ?? this.treeViewItem.OwningTree?.UIAProvider;
            }
        }

        private Rect GetBoundingRectangle()
        {
            Rect ret;
            // Same marshalling pattern as Select: the delegate calls back into this method on the
            // UI thread and its result is unboxed to Rect.
            if (this.treeViewItem.OwningTree?.InvokeRequired == true)
            {
                ret = (Rect) this.treeViewItem.OwningTree.Invoke(
                    new Func<Rect>(this.GetBoundingRectangle));
            }
            else
            {
                // The item's Bounds location is converted with the tree's PointToScreen, so it is
                // treated as relative to the tree's client area.
                var boundsToScreen = this.treeViewItem.Bounds;
                // Example: bounds at (10, 20) sized 100 by 16 in a tree whose client origin is on
                // screen at (300, 400) give Rect(310, 420, 100, 16); without an owning tree the
                // location falls back to (0, 0).
                var screenLocation = this.treeViewItem.OwningTree?.PointToScreen(boundsToScreen.Location)
                                     ?? System.Drawing.Point.Empty;
                ret = new Rect(
                    screenLocation.X, screenLocation.Y,
                    boundsToScreen.Width, boundsToScreen.Height);
            }

            return ret;
        }
    }

    /// <summary>
    /// Fragment root for the whole tree control: it hands hit testing, focus and selection queries
    /// down to item providers and takes its window identity from the control's handle.
    /// </summary>
    internal class TreeViewUIAProvider :
        IRawElementProviderFragmentRoot,
        IRawElementProviderFragment,
        IRawElementProviderSimple,
        ISelectionProvider
    {
        private readonly Types.TreeView.TreeView treeView;

        public TreeViewUIAProvider(Types.TreeView.TreeView treeView) => this.treeView = treeView;

        /// <summary>
        /// An empty rectangle; the bounds of the root come from the host provider of the window.
        /// </summary>
        public Rect BoundingRectangle => Rect.Empty;

        public IRawElementProviderFragment ElementProviderFromPoint(double x, double y)
        {
            IRawElementProviderFragment ret;
            if (this.treeView?.InvokeRequired == true)
            {
                // The delegate re-enters this method on the UI thread with the same coordinates,
                // and its result is cast back.
                ret = this.treeView.Invoke(
                    new Func<double, double, IRawElementProviderFragment>(this.ElementProviderFromPoint),
                    x, y) as IRawElementProviderFragment;
            }
            else
            {
                // The incoming x and y are screen coordinates; the cast truncates them before
                // converting to client coordinates for HitTest.
                var clientPoint = this.treeView.PointToClient(new System.Drawing.Point((int) x, (int) y));
                // Null when the point hits no item, leaving the fallback below to decide.
                ret = this.treeView.HitTest(clientPoint.X, clientPoint.Y)?.HitItem?.UIAProvider;
            }

            if (ret != null)
            {
                return ret;
            }

            // If no item was hit, the tree itself is returned when ClientRectangle contains the
            // truncated x and y; otherwise null.
            if (this.treeView.ClientRectangle.Contains((int)x, (int)y))
            {
                return this;
            }

            return null;
        }

        public IRawElementProviderFragmentRoot FragmentRoot => this;

        public IRawElementProviderSimple[] GetEmbeddedFragmentRoots() => null;

        public IRawElementProviderFragment GetFocus()
        {
            if (this.treeView.InvokeRequired)
            {
                return (IRawElementProviderFragment)this.treeView.Invoke(
                    new Func<IRawElementProviderFragment>(this.GetFocus));
            }

            // An unfocused tree reports no focused element at all, even if it has a FocusedItem.
            if (!this.treeView.Focused)
            {
                return null;
            }

            var ret = (IRawElementProviderFragment)this.treeView.FocusedItem?.UIAProvider;
            // With the control focused but no focused item, the tree's own provider is returned.
            return ret ?? this.treeView.UIAProvider;
        }

        private IRawElementProviderSimple GetHostRawElementProviderFromHWnd()
        {
            var hWnd = this.GetWindowHandle();
            if (hWnd == IntPtr.Zero)
            {
                return null;
            }

            // HostProviderFromHandle gives the default provider for the window, which supplies
            // properties that this provider leaves null.
            return AutomationInteropProvider.HostProviderFromHandle(hWnd);
        }

        public object GetPatternProvider(int patternId)
        {
            // Only the selection pattern: the tree contains selectable items but is not itself
            // selectable.
            if (patternId == SelectionPatternIdentifiers.Pattern.Id)
            {
                return this;
            }

            return null;
        }

        public object GetPropertyValue(int propertyId)
        {
            if (propertyId == AutomationElementIdentifiers.ControlTypeProperty.Id)
            {
                return ControlType.Tree.Id;
            }
            if (propertyId == AutomationElementIdentifiers.LocalizedControlTypeProperty.Id)
            {
                return "Tree";
            }
            if (propertyId == AutomationElementIdentifiers.NameProperty.Id)
            {
                return this.treeView.Name;
            }
            if (propertyId == AutomationElementIdentifiers.IsEnabledProperty.Id
                || propertyId == AutomationElementIdentifiers.IsContentElementProperty.Id
                || propertyId == AutomationElementIdentifiers.IsControlElementProperty.Id
                || propertyId == AutomationElementIdentifiers.HasKeyboardFocusProperty.Id)
            {
                return true;
            }

            return null;
        }

        public int[] GetRuntimeId()
        {
            // Null is returned; the window's host provider supplies the runtime identity of the
            // root.
            return null;
        }

        public IRawElementProviderSimple HostRawElementProvider => this.GetHostRawElementProviderFromHWnd();

        public IRawElementProviderFragment Navigate(NavigateDirection direction)
        {
            // Only children are resolved here; parent and siblings of the root return null.
            switch (direction)
            {
                case NavigateDirection.FirstChild:
                {
                    return this.treeView.Items.FirstOrDefault()?.UIAProvider;
                }
                case NavigateDirection.LastChild:
                {
                    return this.treeView.Items.LastOrDefault()?.UIAProvider;
                }
                default:
                    return null;
            }
        }

        public ProviderOptions ProviderOptions => ProviderOptions.ServerSideProvider;

        public void SetFocus()
        {
            if (this.treeView.InvokeRequired)
            {
                this.treeView.Invoke(new Action(this.SetFocus));
            }
            else
            {
                this.treeView.Focus();
            }
        }

        public IRawElementProviderSimple[] GetSelection()
        {
            // Null Selection gives null, not an empty array.
            var selected = this.treeView.Selection;
            if (selected == null)
            {
                return null;
            }
            // Maps every selected item to its provider in the order of Selection.
            return selected.Select(item => (IRawElementProviderSimple)item.UIAProvider).ToArray();
        }

        public bool CanSelectMultiple => true;

        public bool IsSelectionRequired => false;

        private IntPtr GetWindowHandle()
        {
            var hWnd = IntPtr.Zero;
            // The Handle property is read on the control's thread; the call from another thread is
            // marshalled through Invoke and the boxed IntPtr is unboxed.
            if (this.treeView.InvokeRequired)
            {
                hWnd = (IntPtr)this.treeView.Invoke(new Func<IntPtr>(this.GetWindowHandle));
            }
            else
            {
                hWnd = this.treeView.Handle;
            }

            return hWnd;
        }
    }
}
