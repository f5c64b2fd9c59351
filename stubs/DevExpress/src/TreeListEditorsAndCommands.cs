// Stand-in for the DevExpress WPF tree list, editors and MVVM commands (not served by any
// registry): the members that the AUTOSAR compare comparison viewer (part 012) calls. WPF is not
// run here; the controls keep their state in plain properties and do no rendering.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DevExpress.Xpf.Grid
{
    public enum ScrollBarAnnotationMode { None, Custom }

    public enum ScrollBarAnnotationAlignment { Near, Far }

    /// <summary>A mark on the scroll bar: its brush, its edge and its width.</summary>
    public class ScrollBarAnnotationInfo
    {
        public Brush Brush { get; set; }
        public ScrollBarAnnotationAlignment Alignment { get; set; }
        public double Width { get; set; }
    }

    public class ScrollBarCustomRowAnnotationEventArgs : EventArgs
    {
        public ScrollBarCustomRowAnnotationEventArgs(object row) => Row = row;
        public object Row { get; }
        public ScrollBarAnnotationInfo ScrollBarAnnotationInfo { get; set; }
    }

    /// <summary>Asks the view for the annotation of every row (the view raises the row event).</summary>
    public class ScrollBarAnnotationsManager
    {
        private readonly TreeListView view;
        internal ScrollBarAnnotationsManager(TreeListView view) => this.view = view;
        public void ScrollBarAnnotationGeneration() => view.GenerateAnnotations();
    }

    /// <summary>One node of the tree list; Content is the row object.</summary>
    public class TreeListNode
    {
        public TreeListNode(object content) => Content = content;
        public object Content { get; set; }
        public bool IsExpanded { get; set; }
        public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();

        public void ExpandAll()
        {
            IsExpanded = true;
            foreach (var node in Nodes)
                node.ExpandAll();
        }
    }

    public class TreeListNodeFilterEventArgs : EventArgs
    {
        public TreeListNodeFilterEventArgs(TreeListNode node) => Node = node;
        public TreeListNode Node { get; }
        public bool Visible { get; set; } = true;
        public bool Handled { get; set; }
    }

    public class TreeListViewHitInfo
    {
        public bool InRow { get; set; }
        public int RowHandle { get; set; } = DataControlBase.InvalidRowHandle;
        public bool InNodeExpandButton { get; set; }
    }

    public class RowDoubleClickEventArgs : RoutedEventArgs { }

    public class CurrentItemChangedEventArgs : RoutedEventArgs { }

    /// <summary>The data of one row as a cell template sees it.</summary>
    public class TreeListRowData
    {
        public object Row { get; set; }
    }

    public partial class DataControlBase : Control
    {
        public const int InvalidRowHandle = int.MinValue;

        public static readonly DependencyProperty CurrentItemProperty =
            DependencyProperty.Register(nameof(CurrentItem), typeof(object), typeof(DataControlBase));

        private int updateLevel;

        public object CurrentItem
        {
            get => GetValue(CurrentItemProperty);
            set => SetValue(CurrentItemProperty, value);
        }

        public bool IsInDataUpdate => updateLevel > 0;

        /// <summary>
        /// The stub only counts nesting; nothing is deferred or refreshed when the count drops back
        /// to zero, whereas the real control reprocesses its data on the last EndDataUpdate.
        /// </summary>
        public void BeginDataUpdate() => updateLevel++;

        public void EndDataUpdate()
        {
            if (updateLevel > 0)
                updateLevel--;
        }

        /// <summary>Re-reads the rows; without rendering there is no row cache to drop.</summary>
        public void RefreshData() { }
    }

    public class DataViewBase : Control
    {
        public DataControlBase DataControl { get; set; } = new DataControlBase();
    }

    public partial class TreeListView
    {
        private readonly List<TreeListNode> rows = new List<TreeListNode>();
        private ScrollBarAnnotationsManager annotationsManager;

        public ScrollBarAnnotationMode ScrollBarAnnotationMode { get; set; } = ScrollBarAnnotationMode.Custom;
        public ScrollBarAnnotationsManager ScrollBarAnnotationsManager => annotationsManager ??= new ScrollBarAnnotationsManager(this);
        public int FocusedRowHandle { get; set; } = DataControlBase.InvalidRowHandle;
        public TreeListNode FocusedNode => GetNodeByRowHandle(FocusedRowHandle);

        /// <summary>The visible rows, in order; a row handle is an index into them.</summary>
        public IList<TreeListNode> Rows => rows;

        public event EventHandler<ScrollBarCustomRowAnnotationEventArgs> ScrollBarCustomRowAnnotation;

        public TreeListNode GetNodeByRowHandle(int rowHandle) =>
            rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;

        /// <summary>No layout without rendering: every point is outside the rows.</summary>
        public TreeListViewHitInfo CalcHitInfo(Point point) => new TreeListViewHitInfo();

        /// <summary>
        /// Like the Point overload, this stub always returns a hit outside any row, where the real
        /// view finds the row under the element.
        /// </summary>
        public TreeListViewHitInfo CalcHitInfo(DependencyObject element) => new TreeListViewHitInfo();

        /// <summary>
        /// Does nothing in this stub; the real view scrolls the row into sight.
        /// </summary>
        public void ScrollIntoView(int rowHandle) { }

        /// <summary>Keeps the expansion states; they live on the nodes here.</summary>
        public void SaveNodesState() { }

        /// <summary>
        /// Handlers may fill ScrollBarAnnotationInfo, but this stub drops every args object after
        /// the call, while the real view draws the marks on its scroll bar.
        /// </summary>
        internal void GenerateAnnotations()
        {
            if (ScrollBarAnnotationMode == ScrollBarAnnotationMode.None)
                return;
            foreach (var node in rows)
                ScrollBarCustomRowAnnotation?.Invoke(this, new ScrollBarCustomRowAnnotationEventArgs(node.Content));
        }
    }
}

namespace DevExpress.Xpf.Editors
{
    public class EditValueChangedEventArgs : RoutedEventArgs
    {
        public EditValueChangedEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; }
    }

    public class ClosePopupEventArgs : RoutedEventArgs { }

    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    /// <summary>A text box whose text is its edit value (see EditValueProperty).</summary>
    public partial class TextEdit : System.Windows.Controls.Control
    {
        public string Text
        {
            get => EditValue?.ToString() ?? string.Empty;
            set => EditValue = value;
        }

        public event EditValueChangedEventHandler EditValueChanged;

        /// <summary>Selects part of the text; nothing is shown here.</summary>
        public void Select(int start, int length) { }
    }

    public class ListBoxEdit : System.Windows.Controls.Control
    {
        private int selectedIndex = -1;

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                bool changed = selectedIndex != value;
                selectedIndex = value;
                if (changed) SelectedIndexChanged?.Invoke(this, new RoutedEventArgs());
            }
        }

        public event RoutedEventHandler SelectedIndexChanged;
    }
}

namespace DevExpress.Mvvm
{
    /// <summary>A command whose parameter has the type T.</summary>
    public interface ICommand<in T> : ICommand
    {
        bool CanExecute(T parameter);
        void Execute(T parameter);
    }

    public class DelegateCommand<T> : ICommand<T>
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;
        private readonly bool useCommandManager;
        private EventHandler canExecuteChanged;

        public DelegateCommand(Action<T> executeMethod) : this(executeMethod, null, null)
        {
        }

        public DelegateCommand(Action<T> executeMethod, bool useCommandManager) : this(executeMethod, null, useCommandManager)
        {
        }

        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod, bool? useCommandManager = null)
        {
            execute = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
            canExecute = canExecuteMethod;
            this.useCommandManager = useCommandManager ?? true;
        }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                if (useCommandManager)
                    CommandManager.RequerySuggested += value;
                else
                    canExecuteChanged += value;
            }
            remove
            {
                if (useCommandManager)
                    CommandManager.RequerySuggested -= value;
                else
                    canExecuteChanged -= value;
            }
        }

        public virtual bool CanExecute(T parameter) => canExecute == null || canExecute(parameter);

        public virtual void Execute(T parameter)
        {
            if (CanExecute(parameter))
                execute(parameter);
        }

        bool ICommand.CanExecute(object parameter) => CanExecute(ConvertParameter(parameter));

        void ICommand.Execute(object parameter) => Execute(ConvertParameter(parameter));

        public void RaiseCanExecuteChanged()
        {
            if (useCommandManager)
                CommandManager.InvalidateRequerySuggested();
            else
                canExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        private static T ConvertParameter(object parameter)
        {
            if (parameter == null)
                return default;
            if (parameter is T typed)
                return typed;
            return (T)Convert.ChangeType(parameter, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
