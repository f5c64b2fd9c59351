// Stand-in for the DevExpress WPF docking library (DevExpress.Xpf.Docking and its sub-namespaces).
// Not served by any registry; only the members that the parts call. Layout items are kept in plain
// collections, and the dock controller moves items between groups; nothing is rendered.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Docking.VisualElements;
using DevExpress.Xpf.Layout.Core;

namespace DevExpress.Xpf.Layout.Core
{
    public enum DockType { None, Left, Right, Top, Bottom, Fill }
}

namespace DevExpress.Xpf.Docking
{
    public enum DockItemState { Undefined, Docked, Floating, AutoHidden, Closed, Hidden }
    public enum LayoutItemType { Panel, Group, TabPanelGroup, FloatGroup, AutoHideGroup, Document, DocumentPanelGroup, AutoHideContainer, ControlItem }
    public enum FloatState { Normal, Minimized, Maximized }
    public enum AutoHideExpandState { Hidden, Visible, Expanded }
    public enum AutoHideExpandMode { Default, MouseHover, MouseDown, MouseClick }
    public enum ClosingBehavior { Default, HideToClosedPanelsCollection, ImmediatelyRemove }

    /// <summary>Base of every docking layout item.</summary>
    public abstract class BaseLayoutItem : ContentControl
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(nameof(Caption), typeof(object), typeof(BaseLayoutItem));
        public object Caption { get => GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public ImageSource CaptionImage { get; set; }
        public new LayoutGroup Parent { get; internal set; }
        public abstract LayoutItemType ItemType { get; }
        public bool IsAutoHidden => Parent is AutoHideGroup;
        public bool IsFloating => FindFloatGroup() != null;
        public bool IsClosed { get; internal set; }
        public bool Closed { get => IsClosed; set => IsClosed = value; }
        public bool IsActive { get; set; }
        public bool AutoHidden { get; set; }
        public string ParentName { get; set; }
        public bool AllowDockToDocumentGroup { get; set; } = true;
        public bool AllowClose { get; set; } = true;
        public bool AllowFloat { get; set; } = true;
        public bool AllowHide { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public Size FloatSize { get; set; } = new Size(200, 200);
        public object SerializationInfo { get; set; }
        public DockItemState DockItemState => IsClosed ? DockItemState.Closed : IsAutoHidden ? DockItemState.AutoHidden : IsFloating ? DockItemState.Floating : DockItemState.Docked;
        internal DockLayoutManager Manager { get; set; }

        public DockLayoutManager GetDockLayoutManager() => Manager ?? Parent?.GetDockLayoutManager();

        public Rect GetBounds() => new Rect(0, 0, ActualWidth, ActualHeight);

        private FloatGroup FindFloatGroup()
        {
            for (var p = Parent; p != null; p = p.Parent)
            {
                if (p is FloatGroup fg) return fg;
            }
            return this as FloatGroup;
        }
    }

    public class ContentItem : BaseLayoutItem
    {
        public override LayoutItemType ItemType => LayoutItemType.ControlItem;
    }

    public class LayoutPanel : ContentItem
    {
        public override LayoutItemType ItemType => LayoutItemType.Panel;
        public AutoHideExpandState AutoHideExpandState { get; set; }
    }

    public class DocumentPanel : LayoutPanel
    {
        public override LayoutItemType ItemType => LayoutItemType.Document;
    }

    [System.Windows.Markup.ContentProperty(nameof(Items))]
    public class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup()
        {
            Items = new BaseLayoutItemCollection(this);
        }
        public override LayoutItemType ItemType => LayoutItemType.Group;
        public BaseLayoutItemCollection Items { get; }
        public Orientation Orientation { get; set; }
        /// <summary>
        /// No code in this stub reads this flag, so a group left empty after a close stays in the
        /// layout; in DevExpress a group with it set is removed when its children are closed.
        /// </summary>
        public bool DestroyOnClosingChildren { get; set; } = true;
        public void Add(BaseLayoutItem item) => Items.Add(item);
        public bool Remove(BaseLayoutItem item) => Items.Remove(item);
    }

    public class TabbedGroup : LayoutGroup
    {
        public override LayoutItemType ItemType => LayoutItemType.TabPanelGroup;
    }

    public class DocumentGroup : TabbedGroup
    {
        public override LayoutItemType ItemType => LayoutItemType.DocumentPanelGroup;
        public bool ShowWhenEmpty { get; set; }
    }

    public class FloatGroupSerializationInfo
    {
        public Rect WindowRestoreBounds { get; set; }
    }

    /// <summary>The menu that lists the panels of a group (window selector).</summary>
    public class ItemsSelectorMenu
    {
    }

    /// <summary>The context menu of a layout item.</summary>
    public class ItemContextMenu
    {
        public BaseLayoutItem Item { get; set; }
        public CommonBarItemCollection Items { get; } = new CommonBarItemCollection();
    }

    public class FloatGroup : LayoutGroup
    {
        public FloatGroup() { SerializationInfo = new FloatGroupSerializationInfo(); }
        public override LayoutItemType ItemType => LayoutItemType.FloatGroup;
        public Point FloatLocation { get; set; }
        public FloatState FloatState { get; set; }
        public bool IsMaximized => FloatState == FloatState.Maximized;
    }

    public class AutoHideGroup : LayoutGroup
    {
        public override LayoutItemType ItemType => LayoutItemType.AutoHideGroup;
    }

    /// <summary>Items of a group; keeps each item's Parent in step.</summary>
    public class BaseLayoutItemCollection : ObservableCollection<BaseLayoutItem>
    {
        private readonly LayoutGroup owner;
        public BaseLayoutItemCollection(LayoutGroup owner) { this.owner = owner; }
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.Parent?.Items.Remove(item);
            item.Parent = owner;
            base.InsertItem(index, item);
        }
        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }
    }

    public class FloatGroupCollection : ObservableCollection<FloatGroup> { }
    public class AutoHideGroupCollection : ObservableCollection<AutoHideGroup> { }
    public class ClosedPanelCollection : ObservableCollection<LayoutPanel> { }
    public class HiddenItemsCollection : ObservableCollection<BaseLayoutItem> { }
    public class DecomposedItemsCollection : ObservableCollection<BaseLayoutItem> { }

    /// <summary>Moves layout items between the groups of one manager.</summary>
    public interface IDockController
    {
        bool Dock(BaseLayoutItem item);
        bool Dock(BaseLayoutItem item, BaseLayoutItem target, DockType type);
        FloatGroup Float(BaseLayoutItem item);
        FloatGroup Float(BaseLayoutItem item, Rect bounds);
        bool Close(BaseLayoutItem item);
        bool Restore(BaseLayoutItem item);
        AutoHideGroup Hide(BaseLayoutItem item);
        void Activate(BaseLayoutItem item);
        DocumentGroup AddDocumentGroup(DockType type);
        DocumentGroup CreateNewDocumentGroup(LayoutPanel item, Orientation orientation);
    }

    internal class DockController : IDockController
    {
        private readonly DockLayoutManager manager;
        internal DockController(DockLayoutManager manager) { this.manager = manager; }

        private void Detach(BaseLayoutItem item)
        {
            item.Parent?.Items.Remove(item);
            manager.ClosedPanels.Remove(item as LayoutPanel);
            item.IsClosed = false;
        }

        public bool Dock(BaseLayoutItem item) => Dock(item, manager.LayoutRoot, DockType.Fill);

        /// <summary>
        /// The DockType is ignored here: the item is only appended to the target group, or to the
        /// target's parent, or to the root; DevExpress instead docks it at the side of the target
        /// that the type names.
        /// </summary>
        public bool Dock(BaseLayoutItem item, BaseLayoutItem target, DockType type)
        {
            if (item == null) return false;
            Detach(item);
            var group = target as LayoutGroup ?? target?.Parent ?? manager.LayoutRoot;
            group.Items.Add(item);
            manager.RaiseDockOperationCompleted(item);
            return true;
        }

        public FloatGroup Float(BaseLayoutItem item) => Float(item, Rect.Empty);

        public FloatGroup Float(BaseLayoutItem item, Rect bounds)
        {
            Detach(item);
            var group = manager.CreateFloatGroup();
            if (!bounds.IsEmpty)
            {
                group.FloatLocation = bounds.Location;
                group.FloatSize = bounds.Size;
            }
            group.Items.Add(item);
            manager.FloatGroups.Add(group);
            manager.RaiseDockOperationCompleted(item);
            return group;
        }

        public bool Close(BaseLayoutItem item)
        {
            if (!manager.RaiseDockItemClosing(item)) return false;
            Detach(item);
            item.IsClosed = true;
            if (item is LayoutPanel panel) manager.ClosedPanels.Add(panel);
            if (item is FloatGroup fg) manager.FloatGroups.Remove(fg);
            if (item is AutoHideGroup ag) manager.AutoHideGroups.Remove(ag);
            manager.RaiseDockItemClosed(item);
            return true;
        }

        public bool Restore(BaseLayoutItem item)
        {
            bool restored = Dock(item);
            if (restored) manager.RaiseDockItemRestored(item);
            return restored;
        }

        public AutoHideGroup Hide(BaseLayoutItem item)
        {
            Detach(item);
            var group = new AutoHideGroup();
            group.Items.Add(item);
            manager.AutoHideGroups.Add(group);
            return group;
        }

        public void Activate(BaseLayoutItem item) => manager.ActiveDockItem = item;

        /// <summary>
        /// The DockType is ignored and the new group is always appended to the root, whereas
        /// DevExpress places it at the side that the type names.
        /// </summary>
        public DocumentGroup AddDocumentGroup(DockType type)
        {
            var group = manager.CreateDocumentGroup();
            manager.LayoutRoot.Items.Add(group);
            return group;
        }

        public DocumentGroup CreateNewDocumentGroup(LayoutPanel item, Orientation orientation)
        {
            var group = manager.CreateDocumentGroup();
            manager.LayoutRoot.Orientation = orientation;
            manager.LayoutRoot.Items.Add(group);
            Dock(item, group, DockType.Fill);
            return group;
        }
    }

    public class DockOperationCompletedEventArgs : RoutedEventArgs
    {
        public DockOperationCompletedEventArgs(BaseLayoutItem item) { Item = item; }
        public BaseLayoutItem Item { get; }
    }

    public delegate void DockOperationCompletedEventHandler(object sender, DockOperationCompletedEventArgs e);
    public delegate void DockItemCancelEventHandler(object sender, ItemCancelEventArgs e);
    public delegate void ShowingMenuEventHandler(object sender, ShowingMenuEventArgs e);

    /// <summary>The docking host: a layout root, floating, auto-hidden and closed items.</summary>
    [System.Windows.Markup.ContentProperty(nameof(LayoutRoot))]
    public partial class DockLayoutManager : Control
    {
        public static readonly DependencyProperty ActiveDockItemProperty = DependencyProperty.Register(
            nameof(ActiveDockItem), typeof(BaseLayoutItem), typeof(DockLayoutManager), new FrameworkPropertyMetadata(null, OnActiveDockItemChanged));
        public static readonly DependencyProperty DockLayoutManagerProperty = DependencyProperty.RegisterAttached(
            "DockLayoutManager", typeof(DockLayoutManager), typeof(DockLayoutManager), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
        public static readonly DependencyProperty LayoutItemProperty = DependencyProperty.RegisterAttached(
            "LayoutItem", typeof(BaseLayoutItem), typeof(DockLayoutManager), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        private LayoutGroup layoutRoot;
        private ISerializationController serializationController;
        private ICustomizationController customizationController;

        public DockLayoutManager()
        {
            DockController = new DockController(this);
            LayoutRoot = new LayoutGroup();
        }

        public static DockLayoutManager GetDockLayoutManager(DependencyObject obj) => (DockLayoutManager)obj?.GetValue(DockLayoutManagerProperty);
        public static void SetDockLayoutManager(DependencyObject obj, DockLayoutManager value) => obj.SetValue(DockLayoutManagerProperty, value);
        public static BaseLayoutItem GetLayoutItem(DependencyObject obj) => (BaseLayoutItem)obj?.GetValue(LayoutItemProperty);
        public static void SetLayoutItem(DependencyObject obj, BaseLayoutItem value) => obj.SetValue(LayoutItemProperty, value);

        public LayoutGroup LayoutRoot
        {
            get => layoutRoot;
            set { layoutRoot = value; if (value != null) value.Manager = this; }
        }
        public FloatGroupCollection FloatGroups { get; } = new FloatGroupCollection();
        public AutoHideGroupCollection AutoHideGroups { get; } = new AutoHideGroupCollection();
        public ClosedPanelCollection ClosedPanels { get; } = new ClosedPanelCollection();
        public HiddenItemsCollection HiddenItems { get; } = new HiddenItemsCollection();
        public DecomposedItemsCollection DecomposedItems { get; } = new DecomposedItemsCollection();
        public IDockController DockController { get; }
        public BaseLayoutItem ActiveDockItem { get => (BaseLayoutItem)GetValue(ActiveDockItemProperty); set => SetValue(ActiveDockItemProperty, value); }
        public AutoHideExpandMode AutoHideExpandMode { get; set; }
        /// <summary>
        /// Close in this stub ignores ClosingBehavior and always adds a closed LayoutPanel to
        /// ClosedPanels; in DevExpress, ImmediatelyRemove removes the panel without keeping it in
        /// that collection.
        /// </summary>
        public ClosingBehavior ClosingBehavior { get; set; }
        public bool IsDisposing { get; private set; }
        public bool IsCustomization { get; private set; }
        public ObservableCollection<ILayoutAdapter> LayoutAdapters { get; } = new ObservableCollection<ILayoutAdapter>();
        public ISerializationController SerializationController => serializationController ??= CreateSerializationController();
        public ICustomizationController CustomizationController => customizationController ??= CreateCustomizationController();

        public event DockItemCancelEventHandler DockItemClosing;
        public event DockOperationCompletedEventHandler DockOperationCompleted;
        public event ShowingMenuEventHandler ShowingMenu;
        public event EventHandler LayoutUpdatedDx;

        protected virtual ISerializationController CreateSerializationController() => new SerializationController(this);
        protected virtual ICustomizationController CreateCustomizationController() => new CustomizationController(this);

        public TabbedGroup CreateTabbedGroup() => new TabbedGroup { Manager = this };
        public DocumentGroup CreateDocumentGroup() => new DocumentGroup { Manager = this };
        public FloatGroup CreateFloatGroup() => new FloatGroup { Manager = this };
        public LayoutPanel CreateLayoutPanel() => new LayoutPanel { Manager = this };
        public DocumentPanel CreateDocumentPanel() => new DocumentPanel { Manager = this };

        public void Activate(BaseLayoutItem item) => ActiveDockItem = item;
        public void HideView(BaseLayoutItem item, bool focus) { }
        /// <summary>
        /// Collapse does nothing in this stub, whereas DevExpress collapses an expanded auto-hidden
        /// panel.
        /// </summary>
        public void Collapse(bool focus) { }
        /// <summary>
        /// LockUpdate and UnlockUpdate only move a counter; DevExpress suspends layout updates
        /// until the matching unlock, which this stub does not do.
        /// </summary>
        public void LockUpdate() { updateLock++; }
        public void UnlockUpdate() { if (updateLock > 0) updateLock--; }
        private int updateLock;
        /// <summary>
        /// BringToFront does nothing here; DevExpress raises the item's floating window above the
        /// others.
        /// </summary>
        public void BringToFront(BaseLayoutItem item) { }
        /// <summary>
        /// BeginUpdate and EndUpdate are empty, unlike DevExpress, where changes made between them
        /// are applied as one layout update.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public bool Close(BaseLayoutItem item) => DockController.Close(item);

        /// <summary>
        /// GetUIElement returns null for every item and type, while DevExpress returns the visual
        /// element that shows the item, so callers here always get nothing to work on.
        /// </summary>
        public T GetUIElement<T>(BaseLayoutItem item) where T : class => null;

        public void SaveLayoutToStream(Stream stream) => SerializationController.SaveLayout(stream);
        public void RestoreLayoutFromStream(Stream stream) => SerializationController.RestoreLayout(stream);

        internal bool RaiseDockItemClosing(BaseLayoutItem item)
        {
            var args = new ItemCancelEventArgs(item);
            DockItemClosing?.Invoke(this, args);
            return !args.Cancel;
        }

        internal void RaiseDockOperationCompleted(BaseLayoutItem item) => DockOperationCompleted?.Invoke(this, new DockOperationCompletedEventArgs(item));

        protected void RaiseShowingMenu(ShowingMenuEventArgs args) => ShowingMenu?.Invoke(this, args);
    }

    /// <summary>Maps a view model added through an items source to the name of its target group.</summary>
    public interface ILayoutAdapter
    {
        string Resolve(DockLayoutManager owner, object item);
    }

    public static class LayoutItemsHelper
    {
        public static DockLayoutManager GetDockLayoutManager(BaseLayoutItem item) => item?.GetDockLayoutManager();
    }
}

namespace DevExpress.Xpf.Docking.Base
{
    public class ItemCancelEventArgs : CancelEventArgs
    {
        public ItemCancelEventArgs(BaseLayoutItem item) { Item = item; }
        public BaseLayoutItem Item { get; }
        public bool Handled { get; set; }
    }

    public abstract class BaseMenuInfo
    {
    }

    public class ShowingMenuEventArgs : RoutedEventArgs
    {
        public ShowingMenuEventArgs(object menu, IList<IBarItem> items) { Menu = menu; ActionList = new List<IBarItem>(); Items = items; }
        public object Menu { get; }
        public IList<IBarItem> Items { get; }
        public List<IBarItem> ActionList { get; }
    }

    /// <summary>Saves and restores the names of a manager's items.</summary>
    public interface ISerializationController
    {
        void SaveLayout(Stream stream);
        void RestoreLayout(Stream stream);
    }

    public interface ICustomizationController
    {
    }
}
