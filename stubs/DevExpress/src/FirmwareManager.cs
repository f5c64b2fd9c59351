/*
 * Imitates the DevExpress bar item links, their link controls and the registry that picks a link
 * control by link type, plus the docking manager's closed, restored and activated events and its
 * layout file methods.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DevExpress.Xpf.Docking.Base;

// Stand-in for the DevExpress WPF bars and docking members that the firmware manager GUI (070) calls:
// ribbon item links with their key tips, split button items, the registry of link controls, and the
// closed/restored/activated events of the docking manager.
namespace DevExpress.Xpf.Bars
{
    public class BarItemLinkBase
    {
        public string Name { get; set; }
    }

    public class BarSplitButtonItem : BarButtonItem
    {
        public object PopupControl { get; set; }
    }

    public class BarSplitCheckItem : BarSplitButtonItem
    {
        public bool? IsChecked { get; set; }
    }

    public class BarButtonItemLink : BarItemLink { }

    public class BarSplitButtonItemLink : BarButtonItemLink { }

    public class BarCheckItemLink : BarButtonItemLink { }

    public class BarButtonItemLinkControl : BarItemLinkControl
    {
        public BarButtonItemLinkControl(BarButtonItemLink link) : base(link) { }
    }

    public class BarSplitButtonItemLinkControl : BarButtonItemLinkControl
    {
        public BarSplitButtonItemLinkControl(BarSplitButtonItemLink link) : base(link) { }
    }

    public class BarCheckItemLinkControl : BarButtonItemLinkControl
    {
        public BarCheckItemLinkControl(BarCheckItemLink link) : base(link) { }
    }

    /// <summary>Which control type renders the links of a link type, and how to create it.</summary>
    public class BarItemLinkControlCreator
    {
        private readonly Dictionary<Type, Func<BarItemLinkBase, object>> creators = new Dictionary<Type, Func<BarItemLinkBase, object>>();

        public static BarItemLinkControlCreator Default { get; } = new BarItemLinkControlCreator();

        public void RegisterObject(Type linkType, Type controlType, Func<BarItemLinkBase, object> create)
        {
            creators[linkType] = create;
        }

        public object Create(BarItemLinkBase link)
        {
            for (Type type = link.GetType(); type != null; type = type.BaseType)
            {
                if (creators.TryGetValue(type, out var create)) return create(link);
            }
            return null;
        }
    }
}

namespace DevExpress.Xpf.Docking
{
    public partial class DockLayoutManager
    {
        public event DockItemClosedEventHandler DockItemClosed;
        public event ItemEventHandler DockItemRestored;
        public event DockItemActivatedEventHandler DockItemActivated;

        /// <summary>
        /// The real manager writes an XML layout here; this stub only opens the file and passes the
        /// stream to SaveLayoutToStream.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            using (var stream = System.IO.File.Create(path)) SaveLayoutToStream(stream);
        }

        public void RestoreLayoutFromXml(string path)
        {
            using (var stream = System.IO.File.OpenRead(path)) RestoreLayoutFromStream(stream);
        }

        /// <summary>
        /// The stub closes and restores nothing itself, so these helpers are the only shown way to
        /// raise DockItemClosed and DockItemRestored, which the real manager raises when a panel is
        /// closed or restored.
        /// </summary>
        internal void RaiseDockItemClosed(BaseLayoutItem item) => DockItemClosed?.Invoke(this, new DockItemClosedEventArgs(item));

        internal void RaiseDockItemRestored(BaseLayoutItem item) => DockItemRestored?.Invoke(this, new ItemEventArgs(item));

        private static void OnActiveDockItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var manager = (DockLayoutManager)d;
            manager.DockItemActivated?.Invoke(manager, new DockItemActivatedEventArgs((BaseLayoutItem)e.NewValue, (BaseLayoutItem)e.OldValue));
        }
    }

    public delegate void DockItemClosedEventHandler(object sender, DockItemClosedEventArgs e);
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);
    public delegate void DockItemActivatedEventHandler(object sender, DockItemActivatedEventArgs e);
}

namespace DevExpress.Xpf.Docking.Base
{
    public class ItemEventArgs : RoutedEventArgs
    {
        public ItemEventArgs(BaseLayoutItem item) { Item = item; }
        public BaseLayoutItem Item { get; }
    }

    public class DockItemClosedEventArgs : ItemEventArgs
    {
        public DockItemClosedEventArgs(BaseLayoutItem item) : base(item) { }
    }

    public class DockItemActivatedEventArgs : ItemEventArgs
    {
        public DockItemActivatedEventArgs(BaseLayoutItem item, BaseLayoutItem oldItem) : base(item) { OldItem = oldItem; }
        public BaseLayoutItem OldItem { get; }
    }
}
