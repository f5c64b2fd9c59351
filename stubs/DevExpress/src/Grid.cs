// Stand-in for the DevExpress WPF grid (DevExpress.Xpf.Grid). Only the members the parts call.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
    public class GridColumn : FrameworkContentElement
    {
        public string FieldName { get; set; }
        public object Header { get; set; }
        public double Width { get; set; }
    }

    public class GridColumnCollection : ObservableCollection<GridColumn> { }

    public class GridControl : Control
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(GridControl));
        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataViewBase View { get; set; }
    }

    public partial class TreeListView : DataViewBase
    {
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public bool AutoExpandAllNodes { get; set; }
        public bool AllowEditing { get; set; } = true;

        /// <summary>Fits the column to its content; without rendering there is nothing to measure.</summary>
        public void BestFitColumn(GridColumn column) { }
    }
}
