// Stand-in for the DevExpress WPF tree list and editors (not served by any registry): the members
// that the markup of the AUTOSAR compare comparison view and its tree control (part 012) names.
// WPF is not run here: the tree list keeps its items, columns and view, and draws no rows.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public delegate void CurrentItemChangedEventHandler(object sender, CurrentItemChangedEventArgs e);

    public delegate void RowDoubleClickEventHandler(object sender, RowDoubleClickEventArgs e);

    public delegate void TreeListNodeFilterEventHandler(object sender, TreeListNodeFilterEventArgs e);

    public partial class DataControlBase
    {
        /// <summary>Raised after the current item changed (by the user or a binding).</summary>
        public event CurrentItemChangedEventHandler CurrentItemChanged;

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == CurrentItemProperty)
                CurrentItemChanged?.Invoke(this, new CurrentItemChangedEventArgs());
        }
    }

    /// <summary>A column of the tree list; its cells show the row through the template.</summary>
    public class TreeListColumn : GridColumn
    {
        public DataTemplate CellTemplate { get; set; }
    }

    /// <summary>
    /// The tree list: its items, columns and view. Setting the view makes this control the view's
    /// data control.
    /// </summary>
    public class TreeListControl : DataControlBase
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(TreeListControl));

        private TreeListView view;

        public object ItemsSource
        {
            get => GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        public TreeListView View
        {
            get => view;
            set
            {
                view = value;
                if (view != null)
                    view.DataControl = this;
            }
        }
    }

    public partial class TreeListView
    {
        /// <summary>The property of a row that holds its child rows.</summary>
        public string ChildNodesPath { get; set; }

        /// <summary>The property of a row that holds whether it is expanded.</summary>
        public string ExpandStateFieldName { get; set; }

        /// <summary>Asks whether a node is shown; without rows drawn here it is not raised.</summary>
        public event TreeListNodeFilterEventHandler CustomNodeFilter;

        /// <summary>A double click on a row; without rows drawn here it is not raised.</summary>
        public event RowDoubleClickEventHandler RowDoubleClick;
    }
}

namespace DevExpress.Xpf.Editors
{
    public delegate void ClosePopupEventHandler(object sender, ClosePopupEventArgs e);

    public partial class ComboBoxEdit
    {
        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register(nameof(EditValue), typeof(object), typeof(ComboBoxEdit),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(ComboBoxEdit));

        public object EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        public object ItemsSource
        {
            get => GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        /// <summary>The drop-down list closed; without a drop-down drawn here it is not raised.</summary>
        public event ClosePopupEventHandler PopupClosed;
    }

    public partial class TextEdit
    {
        /// <summary>The edited value; a change raises EditValueChanged.</summary>
        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register(nameof(EditValue), typeof(object), typeof(TextEdit),
                new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((TextEdit)d).EditValueChanged?.Invoke(d, new EditValueChangedEventArgs(e.OldValue, e.NewValue))));

        public object EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }
    }
}
