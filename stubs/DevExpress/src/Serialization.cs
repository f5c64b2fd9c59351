// Stand-in for DevExpress docking serialization and customization controllers (DevExpress.Xpf.Docking)
// and the layout serializer events (DevExpress.Xpf.Core.Serialization). Only the members the parts
// call. The serialization controller writes and reads the names of the manager's layout items.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Docking.Base;

namespace DevExpress.Xpf.Docking
{
    /// <summary>An item that the layout serializer writes and restores.</summary>
    public interface ISerializableItem
    {
        string Name { get; }
    }

    /// <summary>Writes the names of the manager's items, one a line, and reports them on restore.</summary>
    public class SerializationController : ISerializationController
    {
        public SerializationController(DockLayoutManager container) { Container = container; }

        public DockLayoutManager Container { get; }

        /// <summary>
        /// The real controller writes an XML layout of item properties; this stub writes only the
        /// non-empty names of the items under the root, float groups, auto-hide groups and closed
        /// panels, one per line.
        /// </summary>
        public virtual void SaveLayout(Stream stream)
        {
            var writer = new StreamWriter(stream);
            foreach (var name in Names()) writer.WriteLine(name);
            writer.Flush();
        }

        /// <summary>
        /// Nothing is moved or rebuilt here, unlike a real restore; only the current manager's
        /// items whose names appear in the stream reach CheckRestoredItems, as new name-only
        /// objects.
        /// </summary>
        public virtual void RestoreLayout(Stream stream)
        {
            var reader = new StreamReader(stream);
            var names = new HashSet<string>();
            string line;
            while ((line = reader.ReadLine()) != null) names.Add(line);
            var restored = Items().Where(i => names.Contains(i.Name)).Select(i => (ISerializableItem)new NamedItem(i.Name)).ToList();
            CheckRestoredItems(restored);
        }

        protected virtual void CheckRestoredItems(List<ISerializableItem> restored)
        {
        }

        private IEnumerable<BaseLayoutItem> Items()
        {
            var all = new List<BaseLayoutItem>();
            void Walk(BaseLayoutItem item)
            {
                if (item == null) return;
                all.Add(item);
                if (item is LayoutGroup group) foreach (var child in group.Items) Walk(child);
            }
            Walk(Container.LayoutRoot);
            foreach (var g in Container.FloatGroups) Walk(g);
            foreach (var g in Container.AutoHideGroups) Walk(g);
            foreach (var p in Container.ClosedPanels) Walk(p);
            return all;
        }

        private IEnumerable<string> Names() => Items().Select(i => i.Name).Where(n => !string.IsNullOrEmpty(n));

        private sealed class NamedItem : ISerializableItem
        {
            public NamedItem(string name) { Name = name; }
            public string Name { get; }
        }
    }

    public class CustomizationController : ICustomizationController
    {
        public CustomizationController(DockLayoutManager container) { Container = container; }
        public DockLayoutManager Container { get; }
        protected virtual VisualElements.DocumentSelector CreateDocumentSelectorControl() => new VisualElements.DocumentSelector();
    }
}

namespace DevExpress.Xpf.Docking.VisualElements
{
    /// <summary>The window selector (Ctrl+Tab) control.</summary>
    public class DocumentSelector : System.Windows.Controls.Control
    {
        public FrameworkElement PartPanelsListBoxCaption { get; protected set; }
        public FrameworkElement PartDocumentsListBoxCaption { get; protected set; }
        public FrameworkElement PartDocumentSelectorPreview { get; protected set; } = new FrameworkElement();
    }
}

namespace DevExpress.Xpf.Core.Serialization
{
    public class AllowPropertyEventArgs : RoutedEventArgs
    {
        public AllowPropertyEventArgs(RoutedEvent e, object source, System.ComponentModel.PropertyDescriptor property) : base(e, source) { Property = property; Allow = true; }
        public System.ComponentModel.PropertyDescriptor Property { get; }
        public bool Allow { get; set; }
    }

    public delegate void AllowPropertyEventHandler(object sender, AllowPropertyEventArgs e);
    public delegate void BeforeLoadLayoutEventHandler(object sender, RoutedEventArgs e);

    public static class DXSerializer
    {
        public static readonly RoutedEvent AllowPropertyEvent = EventManager.RegisterRoutedEvent("AllowProperty", RoutingStrategy.Direct, typeof(AllowPropertyEventHandler), typeof(DXSerializer));
        public static readonly RoutedEvent BeforeLoadLayoutEvent = EventManager.RegisterRoutedEvent("BeforeLoadLayout", RoutingStrategy.Direct, typeof(BeforeLoadLayoutEventHandler), typeof(DXSerializer));
    }
}
