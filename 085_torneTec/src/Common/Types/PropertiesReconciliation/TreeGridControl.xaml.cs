/*
 * Shows a modal dialog that displays the rows of a GridModel under generated columns, lets the
 * user select and highlight cells, and sizes itself around the grid and up to two message texts.
 * The constructor builds one template column per model column in code, adds an optional result
 * column, and then makes the model the DataContext. Mouse and keyboard handlers turn a grid column
 * into a model column by subtracting 2 from its display index, and pass that index to
 * RowModel.SelectCellInTree or PreselectCellInTree. Layout work starts in OnWindowContentRendered,
 * which evens out column widths, fixes the grid size, measures the window overhead and then
 * enables OnWindowSizeChanged. Later resizes and the check box reuse FitDataGridWidthToWindow and
 * FitMessagesToDataGrid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace torneTec.Common.Types.PropertiesReconciliation
{
  /// <summary>
  /// Interaction logic for TreeGridControl.xaml
  /// </summary>
  public partial class TreeGridControl : Window
  {
    /// <summary>
    /// The model passed to the constructor. Handlers read Columns.Count and ShowResultColumn from
    /// it and walk RootNode for header actions.
    /// </summary>
    private GridModel gridModel;
    /// <summary>
    /// Window ActualHeight minus the content DockPanel's ActualHeight, measured in
    /// OnWindowContentRendered. OnWindowSizeChanged subtracts it when working out how much height
    /// the grid should absorb.
    /// </summary>
    private double overheadHeight;
    /// <summary>
    /// Window width minus content width. It is set in OnWindowContentRendered, set again on a size
    /// change with no previous width, and added to the column total in SetEqualColumnWidth.
    /// </summary>
    private double overheadWidth;
    /// <summary>
    /// Stays false until OnWindowContentRendered has fixed the grid size and measured the
    /// overheads, so OnWindowSizeChanged ignores the size changes of the initial layout.
    /// </summary>
    private bool dataGridSizingEnabled;

    /// <summary>
    /// InitializeComponent has to run first because the resources and named elements used below
    /// come from the markup. Every binding for model column i starts with Cells[i] and resolves
    /// against the row item, so column i shows and styles the i-th cell of each row.
    /// </summary>
    public TreeGridControl(string title, DialogMessages dialogMessages, GridModel model)
    {
      InitializeComponent();

      this.gridModel = model;
      Title = title;

      InitializeMessage(dialogMessages);

      // Base for every per-column cell style built below. If the resource is missing, the as cast
      // gives null and the derived styles have no base.
      var cellstyle = this.Resources["DataCellStyle"] as Style;
      for (int i = 0; i < model.Columns.Count; i++)
      {
        DataGridTemplateColumn column = new DataGridTemplateColumn();
        column.Header = model.Columns[i];

        //image factory with binding

        FrameworkElementFactory image = new FrameworkElementFactory(typeof(Image));
        image.SetValue(Image.HeightProperty, 14.0);
        image.SetValue(Image.WidthProperty, 14.0);

        if (image != null)
        {
          var style = new Style(typeof(Image));
          // The Image has no Source until Cells[i].Selected is true, so an unselected cell shows
          // an empty 14 by 14 slot and a selected one shows the check image.
          Binding imageBinding = new Binding($"Cells[{i}].Selected");
          // A new BitmapImage is loaded for each generated column, through the pack URI built by
          // LoadBitmapFromResource.
          BitmapImage source = LoadBitmapFromResource("ReconciliationDialog/checked.png");
          DataTrigger triggerImage = new DataTrigger { Binding = imageBinding, Value = true };
          triggerImage.Setters.Add(new Setter { Property = Image.SourceProperty, Value = source });
          style.Triggers.Add(triggerImage);
          image.SetValue(Image.StyleProperty, style);
        }

        //text factory with binding

        FrameworkElementFactory text = new FrameworkElementFactory(typeof(TextBlock));
        // The text is bound to the cell object itself, so the displayed text is that object's
        // string conversion.
        Binding textBinding = new Binding($"Cells[{i}]");
        text.SetBinding(TextBlock.TextProperty, textBinding);

        //dock panel factory with both factories as childs

        FrameworkElementFactory dockPanel = new FrameworkElementFactory(typeof(DockPanel));
        // The image is docked left and the text right. As the last child of the DockPanel, the
        // text also fills the remaining space.
        image.SetValue(DockPanel.DockProperty, Dock.Left);
        text.SetValue(DockPanel.DockProperty, Dock.Right);
        dockPanel.AppendChild(image);
        dockPanel.AppendChild(text);

        //template

        DataTemplate template = new DataTemplate();
        template.VisualTree = dockPanel;
        column.CellTemplate = template;

        //style

        var cellstyle1 = new Style(typeof(DataGridCell), cellstyle);
        // A new style is built for each column, based on DataCellStyle, because its triggers bind
        // to this column's cell index.
        cellstyle1.Setters.Add(new Setter { Property = TextBlock.TextAlignmentProperty, Value = TextAlignment.Center });

        //selection trigger

        Binding selectionBinding = new Binding($"Cells[{i}].Selected");
        DataTrigger selectionTrigger = new DataTrigger { Binding = selectionBinding, Value = true };
        selectionTrigger.Setters.Add(new Setter { Property = Control.FontWeightProperty, Value = FontWeights.ExtraBold });
        cellstyle1.Triggers.Add(selectionTrigger);

        //disabled trigger

        Binding isEnabledBinding = new Binding($"Cells[{i}].Selectable");
        DataTrigger isEnabledTrigger = new DataTrigger { Binding = isEnabledBinding, Value = false };
        isEnabledTrigger.Setters.Add(new Setter { Property = IsEnabledProperty, Value = false });
        cellstyle1.Triggers.Add(isEnabledTrigger);

        //preselection trigger

        Binding preselectionBinding = new Binding($"Cells[{i}].Preselected");
        DataTrigger preselectionTrigger = new DataTrigger { Binding = preselectionBinding, Value = true };
        // Preselected is the hover or focus highlight set by DoPreselection and by the header
        // mouse handlers.
        preselectionTrigger.Setters.Add(new Setter { Property = BackgroundProperty, Value = SystemColors.GradientActiveCaptionBrush });
        cellstyle1.Triggers.Add(preselectionTrigger);

        column.CellStyle = cellstyle1;
        column.HeaderStyle = this.Resources["ColumnHeaderStyle"] as Style;
        this.dataGrid.Columns.Add(column);
      }

      // Add text column for result display when valid gridModel available
      if (model.ShowResultColumn)
      {
        // Added after the generated columns, so after the 2-offset mapping its index equals
        // model.Columns.Count, which the handlers exclude. It shows the row's SelectedValue.
        DataGridTextColumn column = new DataGridTextColumn();
        column.Header = "Result";
        column.Binding = new Binding($"SelectedValue");

        var resultCellStyle = this.Resources["ResultCellStyle"] as Style;
        if (resultCellStyle != null)
        {
          resultCellStyle.Setters.Add(new Setter { Property = TextBlock.TextAlignmentProperty, Value = TextAlignment.Center });
          column.CellStyle = resultCellStyle;
        }

        this.dataGrid.Columns.Add(column);
      }

      // Row cells bind against their row items, while the window's own bindings see the GridModel.
      this.DataContext = model;
    }

    private void OnApplyButtonClick(object sender, RoutedEventArgs e)
    {
      // Setting DialogResult on a window opened with ShowDialog makes that call return this value.
      this.DialogResult = true;
      this.Close();
    }

    private void OnCancelButtonClick(object sender, RoutedEventArgs e)
    {
      this.DialogResult = false;
      this.Close();
    }

    /// <summary>
    /// Selects the header's column in every root row, after clearing the grid's own cell selection.
    /// </summary>
    private void OnColumnHeaderClick(object sender, RoutedEventArgs e)
    {
      // Column headers are tree roots; to make sure that there is only one active selection per tree, clear any other selection
      DataGridColumnHeader closedColumnHeader = sender as DataGridColumnHeader;
      if (closedColumnHeader != null)
      {
        this.dataGrid.UnselectAllCells();
        // Display index 2 is model column 0, so the two leading columns give negative indexes and
        // are ignored. For example, display index 5 selects model column 3.
        int selectedColumnIndex = closedColumnHeader.DisplayIndex - 2;
        if (selectedColumnIndex >= 0)
        {
          // With a result column present, its header maps to Columns.Count and is skipped. Without
          // one, no upper bound is checked.
          if (gridModel.ShowResultColumn)
          {
            if (selectedColumnIndex < gridModel.Columns.Count) //not result column
            {
              foreach (RowModel item in gridModel.RootNode)
              {
                item.SelectCellInTree(selectedColumnIndex);
              }
            }
          }
          else
          {
            foreach (RowModel item in gridModel.RootNode)
            {
              item.SelectCellInTree(selectedColumnIndex);
            }
          }
        }
      }
    }

    private void OnKeyUpDataCell(object sender, RoutedEventArgs e)
    {
      var keyEventArgs = e as KeyEventArgs;
      // Space and Return select on key up. The key down of Return is swallowed in
      // OnPreviewKeyDownDataCell.
      if (keyEventArgs.Key == Key.Space || keyEventArgs.Key == Key.Return)
      {
        DoSelection();
      }
    }

    private void OnMouseLeftButtonUpDataCell(object sender, RoutedEventArgs e)
    {
      DoSelection();
    }

    /// <summary>
    /// Applies a selection for every cell currently in the grid's SelectedCells, calling
    /// SelectCellInTree with each cell's own row and column.
    /// </summary>
    private void DoSelection()
    {
      foreach (DataGridCellInfo selectedCell in this.dataGrid.SelectedCells)
      {
        DataGridColumn selectedColumn = selectedCell.Column;
        RowModel rowModel = selectedCell.Item as RowModel;
        if (rowModel != null)
        {
          // Uses the same 2-offset mapping as the headers. With three model columns, display index
          // 2 gives 0, while display index 5 gives 3, which equals Columns.Count, is the result
          // column, and is skipped.
          int index = selectedColumn.DisplayIndex - 2;
          //column with index equal to the number of columns is the result column hence it cannot be selected
          // index -1 -> unselect has been clicked
          if (index >= 0 && index < gridModel.Columns.Count && rowModel.Cells[index].Selectable)
          {
            rowModel.SelectCellInTree(index);
          }
        }
      }
    }

    private void OnMouseEnterDataCell(object sender, RoutedEventArgs e)
    {
      DataGridCell dataGridCell = sender as DataGridCell;
      DoPreselection(dataGridCell, true);
    }

    private void OnMouseLeaveDataCell(object sender, RoutedEventArgs e)
    {
      DataGridCell dataGridCell = sender as DataGridCell;
      DoPreselection(dataGridCell, false);
    }

    private void OnGotKeyboardFocusDataCell(object sender, RoutedEventArgs e)
    {
      DataGridCell dataGridCell = sender as DataGridCell;
      DoPreselection(dataGridCell, true);
    }

    private void OnLostKeyboardFocusDataCell(object sender, RoutedEventArgs e)
    {
      DataGridCell dataGridCell = sender as DataGridCell;
      DoPreselection(dataGridCell, false);
    }

    /// <summary>
    /// Turns the highlight on (true) or off (false) for one cell. Null senders, rows that are not
    /// RowModel, the leading columns, the result column and non-selectable cells are ignored.
    /// </summary>
    private void DoPreselection(DataGridCell cell, bool enableSelection)
    {
      if (cell != null)
      {
        // The row comes from the cell's DataContext, which is the row item the cell displays.
        RowModel rowModel = cell.DataContext as RowModel;
        if (rowModel != null)
        {
          int cellIndex = cell.Column.DisplayIndex - 2;
          //column with index equal to the number of columns is the result column hence it cannot be selected
          // index -1 -> unselect has been clicked
          if (cellIndex >= 0 && cellIndex < gridModel.Columns.Count && rowModel.Cells[cellIndex].Selectable)
          {
            rowModel.PreselectCellInTree(cellIndex, enableSelection);
          }
        }
      }
    }

    /// <summary>
    /// Highlights the header's model column in every root row. OnMouseLeaveColumnHeader clears the
    /// same set.
    /// </summary>
    private void OnMouseEnterColumnHeader(object sender, RoutedEventArgs e)
    {
      // Column headers are tree roots; to make sure that there is only one preselection in one tree
      DataGridColumnHeader mouseOvercolumnHeader = sender as DataGridColumnHeader;
      if (mouseOvercolumnHeader != null)
      {
        int cellIndex = mouseOvercolumnHeader.DisplayIndex - 2;
        if (cellIndex >= 0)
        {
          if (gridModel.ShowResultColumn)
          {
            if (cellIndex < gridModel.Columns.Count) //not result column
            {
              foreach (RowModel item in gridModel.RootNode)
              {
                item.PreselectCellInTree(cellIndex, true);
              }
            }
          }
          else
          {
            foreach (RowModel item in gridModel.RootNode)
            {
              item.PreselectCellInTree(cellIndex, true);
            }
          }
        }
      }
    }

    /// <summary>
    /// Mirrors OnMouseEnterColumnHeader with false, clearing the highlight for the same column in
    /// every root row.
    /// </summary>
    private void OnMouseLeaveColumnHeader(object sender, RoutedEventArgs e)
    {
      DataGridColumnHeader mouseOvercolumnHeader = sender as DataGridColumnHeader;
      if (mouseOvercolumnHeader != null)
      {
        int cellIndex = mouseOvercolumnHeader.DisplayIndex - 2;
        if (cellIndex >= 0)
        {
          if (gridModel.ShowResultColumn)
          {
            if (cellIndex < gridModel.Columns.Count) //not result column
            {
              foreach (RowModel item in gridModel.RootNode)
              {
                item.PreselectCellInTree(cellIndex, false);
              }
            }
          }
          else
          {
            foreach (RowModel item in gridModel.RootNode)
            {
              item.PreselectCellInTree(cellIndex, false);
            }
          }
        }
      }
    }

    /// <summary>
    /// The total is the grid borders plus every column's ActualWidth. It is compared exactly,
    /// without rounding, with the content DockPanel's width.
    /// </summary>
    private void OnCheckBoxClick(object sender, RoutedEventArgs e)
    {
      double columnWidth = 0;
      columnWidth = this.dataGrid.BorderThickness.Left + this.dataGrid.BorderThickness.Right;
      foreach (DataGridColumn column in this.dataGrid.Columns)
      {
        columnWidth += column.ActualWidth;
      }

      //special checkbox case which indicates the user to have manual resized the columns
      if ((this.Content as DockPanel).ActualWidth - columnWidth != 0)
      {
        // Starting at index 1, every column except the first goes back to sizing by its cell
        // content before the grid is fitted to the window again.
        for (int i = 1; i < dataGrid.Columns.Count; i++)
        {
          dataGrid.Columns[i].Width = new DataGridLength(1, DataGridLengthUnitType.SizeToCells);
        }
      }

      this.FitDataGridWidthToWindow();
      this.FitMessagesToDataGrid();
    }

    /// <summary>
    /// Marks Return as handled on key down, so the DataGrid's own Return handling (moving to the
    /// next row) does not run. Selection then happens in OnKeyUpDataCell.
    /// </summary>
    private void OnPreviewKeyDownDataCell(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Return)
      {
        e.Handled = true;
      }
    }

    /// <summary>
    /// Runs after the content is first rendered, when ActualWidth and ActualHeight hold laid-out
    /// values. Each step relies on the ones before it.
    /// </summary>
    private void OnWindowContentRendered(object sender, System.EventArgs e)
    {
      if (gridModel != null)
      {
        SetEqualColumnWidth(gridModel.ShowResultColumn);
      }
      else
      {
        SetEqualColumnWidth();
      }

      // A grid sized Auto has a NaN Height or Width. Fixed values are needed because
      // OnWindowSizeChanged adds to dataGrid.Height and FitMessagesToDataGrid subtracts from
      // dataGrid.Width, and NaN would carry through both.
      if (double.IsNaN(dataGrid.Height))
      {
        dataGrid.Height = dataGrid.ActualHeight;
      }

      if (double.IsNaN(dataGrid.Width))
      {
        dataGrid.Width = dataGrid.ActualWidth;
      }

      // The overheads are the window's frame around the content, measured here once layout has
      // run.
      this.overheadHeight = this.ActualHeight - ((DockPanel)this.Content).ActualHeight;
      this.overheadWidth = this.ActualWidth - ((DockPanel)this.Content).ActualWidth;
      // From here on OnWindowSizeChanged reacts, including to the widening steps below.
      dataGridSizingEnabled = true;

      // If the main message still shows a vertical scroll bar, the window is widened 50 at a time
      // until the bar goes or Width reaches MaxWidth. For example, Width 400 with MaxWidth 600
      // allows at most four steps, ending at 600.
      ScrollViewer mesageTextscrollViewer = FindVisualChild<ScrollViewer>(MessageText);
      if (mesageTextscrollViewer != null && mesageTextscrollViewer.ComputedVerticalScrollBarVisibility == Visibility.Visible)
      {
        this.SizeToContent = SizeToContent.Manual;
        while (this.Width < this.MaxWidth && mesageTextscrollViewer.ComputedVerticalScrollBarVisibility == Visibility.Visible)
        {
          this.Width = this.Width + 50;
          // UpdateLayout makes ComputedVerticalScrollBarVisibility reflect the new width before
          // the loop tests it again.
          this.UpdateLayout();
        }
      }

      // Applies the same widening to the optional message, starting from the width the first loop
      // left.
      ScrollViewer optionalMesageTextscrollViewer = FindVisualChild<ScrollViewer>(OptMessageText);
      if (optionalMesageTextscrollViewer != null && optionalMesageTextscrollViewer.ComputedVerticalScrollBarVisibility == Visibility.Visible)
      {
        this.SizeToContent = SizeToContent.Manual;
        while (this.Width < this.MaxWidth && optionalMesageTextscrollViewer.ComputedVerticalScrollBarVisibility == Visibility.Visible)
        {
          this.Width = this.Width + 50;
          this.UpdateLayout();
        }
      }
      // Fits the grid and the messages to the final width, since the steps above may have changed
      // the window.
      this.FitDataGridWidthToWindow();
      this.FitMessagesToDataGrid();
    }

    /// <summary>
    /// Once enabled, width changes refit the grid columns and message widths, and height changes go
    /// into the grid's Height.
    /// </summary>
    private void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
    {
      if (gridModel != null && dataGridSizingEnabled == true)
      {
        // PreviousSize.Width is 0 on the window's first size change. In that case only
        // overheadWidth is measured again.
        if (e.PreviousSize.Width > 0)
        {
          double resizeWidth = e.NewSize.Width - e.PreviousSize.Width;

          // Rounding ignores width changes under half a unit.
          if (0 != System.Math.Round(resizeWidth))
          {
            this.FitDataGridWidthToWindow();
            this.FitMessagesToDataGrid();
            UpdateLayout();
          }
        }
        else //Workaround for first automatic resize-call
        {
          overheadWidth = this.ActualWidth - ((DockPanel)this.Content).ActualWidth;
        }

        if (e.PreviousSize.Height > 0)
        {
          // The leftover is the window height minus the buttons, the grid, the overhead and both
          // message panels with their margins, and all of it goes to the grid. If the window grows
          // by 30 and everything else is unchanged, this gives 30 and the grid grows by 30;
          // shrinking gives a negative value.
          double resizeHeight = this.ActualHeight - (dockPanelButtons.ActualHeight + dataGrid.ActualHeight) - (this.overheadHeight + this.StackPanelMessage.ActualHeight + this.StackPanelMessage.Margin.Bottom + this.StackPanelOptMessage.ActualHeight + this.StackPanelOptMessage.Margin.Top);
          if (resizeHeight != 0)
          {
            dataGrid.Height = dataGrid.Height + resizeHeight;
          }
        }
      }
    }

    /// <summary>
    /// Searches depth-first, testing each child before descending into it, and returns the first
    /// descendant of type T. It returns null for a null start or when nothing matches, and never
    /// returns the start element itself.
    /// </summary>
    public static T FindVisualChild<T>(DependencyObject depObj) where T : DependencyObject
    {
      if (depObj != null)
      {
        for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
        {
          DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
          if (child != null && child is T)
            return (T)child;
          T childOfChild = FindVisualChild<T>(child);
          if (childOfChild != null)
            return childOfChild;
        }
      }
      return null;
    }

    /// <summary>
    /// Shares entireResizeWidth equally among the columns from startColumnIndex to the end, adding
    /// the share to each column's ActualWidth with a floor of 20. For example, 90 over three
    /// columns adds 30 each; -90 with a column at 40 gives 10, which is raised to 20, so the total
    /// shrinks by less than asked.
    /// </summary>
    private void AdaptColumnWidth(double entireResizeWidth, int startColumnIndex = 2)
    {
      int columnCountToResize = this.dataGrid.Columns.Count() - startColumnIndex;
      // With no columns from startColumnIndex on, this division yields an infinity or NaN, but the
      // loop then has no columns to run over.
      double columnWidthIncrease = entireResizeWidth / columnCountToResize;

      if (System.Math.Abs(columnWidthIncrease) > 0)
      {
        double newColumnWidth = 0;
        for (int i = startColumnIndex; i < this.dataGrid.Columns.Count(); i++)
        {
          newColumnWidth = dataGrid.Columns[i].ActualWidth + columnWidthIncrease;
          if (newColumnWidth < 20) //min
          {
            newColumnWidth = 20;
          }
          dataGrid.Columns[i].Width = new System.Windows.Controls.DataGridLength(newColumnWidth);
        }
      }
    }

    /// <summary>
    /// Makes the grid as wide as the content DockPanel. The gap between that width and the borders
    /// plus column widths, less 1, is spread over the columns from index 2. For example, a
    /// DockPanel of 600 with borders of 2 and columns of 500 gives a gap of 98, so 97 is spread.
    /// </summary>
    private void FitDataGridWidthToWindow()
    {
      double entireColumnWidth = this.dataGrid.BorderThickness.Left + this.dataGrid.BorderThickness.Right;
      foreach (DataGridColumn column in dataGrid.Columns)
      {
        entireColumnWidth += column.ActualWidth;
      }

      //resize after automatic sizing or resize after manual sizing
      double resizeWidth = (this.Content as DockPanel).ActualWidth - entireColumnWidth;
      if (0 != System.Math.Round(resizeWidth))
      {
        this.AdaptColumnWidth(resizeWidth-1);
        // The grid's width is then fixed to the DockPanel width.
        this.dataGrid.Width = (this.Content as DockPanel).ActualWidth;
      }
    }

    /// <summary>
    /// Each message gets the grid's Width minus its own icon width and left margin, as both Width
    /// and MaxWidth, so the text lines up with the grid.
    /// </summary>
    private void FitMessagesToDataGrid()
    {
      double targetWidth;
      this.MessageText.MaxWidth = targetWidth = this.dataGrid.Width - (this.MessageImage.ActualWidth + this.MessageText.Margin.Left);
      this.MessageText.Width = targetWidth;
      this.OptMessageText.MaxWidth = targetWidth = this.dataGrid.Width - (this.OptMessageImage.ActualWidth + this.OptMessageText.Margin.Left);
      this.OptMessageText.Width = targetWidth;
    }

    /// <summary>
    /// Gives every column from index 2 the width of the widest generated column. With a result
    /// column, that column is left out of the maximum but still receives the width.
    /// </summary>
    private void SetEqualColumnWidth(bool withResultColumn = false)
    {
      double columnMaxWidth = 0.0;
      int offset = 0;
      if (withResultColumn)
      {
        offset = 1;
      }

      for (int i = 2; i < this.dataGrid.Columns.Count() - offset; i++)
      {
        if (columnMaxWidth < dataGrid.Columns[i].ActualWidth)
        {
          columnMaxWidth = dataGrid.Columns[i].ActualWidth;
        }
      }

      for (int i = 2; i < this.dataGrid.Columns.Count(); i++)
      {
        dataGrid.Columns[i].Width = new System.Windows.Controls.DataGridLength(columnMaxWidth);
      }

      double entireColumnWidth = this.dataGrid.BorderThickness.Left + this.dataGrid.BorderThickness.Right;
      foreach (DataGridColumn column in this.dataGrid.Columns)
      {
        entireColumnWidth += column.ActualWidth;
      }

      // Only called from OnWindowContentRendered before that method assigns overheadWidth, so the
      // term is still 0 here. If Width is 500 and the columns total 560, the shortfall is 60, and
      // the window switches to manual sizing and grows to 560.
      double resizeWidth = this.Width - (entireColumnWidth + this.overheadWidth);
      if (0 > System.Math.Round(resizeWidth))
      {
        this.SizeToContent = SizeToContent.Manual;
        this.Width = this.Width + System.Math.Abs(resizeWidth);
      }
    }

    /// <summary>
    /// Sets up the main and the optional message, each only when its text is non-empty. An empty
    /// text leaves its elements as the markup defines them.
    /// </summary>
    private void InitializeMessage(DialogMessages dialogMessages)
    {
      if (!string.IsNullOrEmpty(dialogMessages.MainMessageText))
      {
        this.MessageText.Text = dialogMessages.MainMessageText;

        if (dialogMessages.MainMessageImage != MessageBoxImage.None)
        {
          System.Drawing.Icon iconMain = null;
          // Aliases such as Hand, Stop, Exclamation or Asterisk share values with these cases and
          // match them. Any other value leaves no icon.
          switch (dialogMessages.MainMessageImage)
          {
            case MessageBoxImage.Error:
              iconMain = System.Drawing.SystemIcons.Error;
              break;
            case MessageBoxImage.Question:
              iconMain = System.Drawing.SystemIcons.Question;
              break;
            case MessageBoxImage.Warning:
              iconMain = System.Drawing.SystemIcons.Warning;
              break;
            case MessageBoxImage.Information:
              iconMain = System.Drawing.SystemIcons.Information;
              break;
          }

          if (iconMain != null)
          {
            // Converts the system icon's handle to a WPF bitmap, then sizes the image to the
            // icon's own width and height.
            System.Windows.Media.Imaging.BitmapSource src = System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(iconMain.Handle, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            this.MessageImage.Source = src;
            this.MessageImage.Width = iconMain.Width;
            this.MessageImage.Height = iconMain.Height;
          }
        }

        if (this.MessageImage.Source != null)
        {
          this.MessageText.Margin = new Thickness(5, 0, 0, 0);
          // The text height runs from one icon height to two. The width is the window's MinWidth
          // minus the icon, the text margin and the main panel's horizontal margins;
          // FitMessagesToDataGrid replaces it after rendering.
          this.MessageText.MinHeight = this.MessageImage.Height;
          this.MessageText.MaxHeight = this.MessageImage.Height * 2;
          this.MessageText.MaxWidth = this.MessageText.Width = this.MinWidth - (this.MessageImage.Width + this.MessageText.Margin.Left + this.MainDockPanel.Margin.Left + this.MainDockPanel.Margin.Right);
        }
        else
        {
          this.MessageText.MaxHeight = 64;
          this.MessageText.MaxWidth = this.MessageText.Width = this.MinWidth - (this.MessageText.Margin.Left + this.MainDockPanel.Margin.Left + this.MainDockPanel.Margin.Right);
        }

        this.MessageText.FontSize = this.FontSize;
        this.StackPanelMessage.Margin = new Thickness(0, 0, 0, 5);
      }

      if (!string.IsNullOrEmpty(dialogMessages.OptionalMessageText))
      {
        this.OptMessageText.Text = dialogMessages.OptionalMessageText;

        if (dialogMessages.OptionalMessageImage != MessageBoxImage.None)
        {
          System.Drawing.Icon icon = null;

          switch (dialogMessages.OptionalMessageImage)
          {
            case MessageBoxImage.Error:
              icon = System.Drawing.SystemIcons.Error;
              break;
            case MessageBoxImage.Question:
              icon = System.Drawing.SystemIcons.Question;
              break;
            case MessageBoxImage.Warning:
              icon = System.Drawing.SystemIcons.Warning;
              break;
            case MessageBoxImage.Information:
              icon = System.Drawing.SystemIcons.Information;
              break;
          }

          if (icon != null)
          {
            System.Windows.Media.Imaging.BitmapSource src = System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(icon.Handle, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            this.OptMessageImage.Source = src;
            this.OptMessageImage.Width = icon.Width;
            this.OptMessageImage.Height = icon.Height;
          }
        }

        if (this.OptMessageImage.Source != null)
        {
          this.OptMessageText.Margin = new Thickness(5, 0, 0, 0);
          // Unlike the main message, the optional text is capped at a single icon height.
          this.OptMessageText.MaxHeight = this.OptMessageText.MinHeight = this.OptMessageImage.Height;
          this.OptMessageText.MaxWidth = this.OptMessageText.Width = this.MinWidth - (this.OptMessageImage.Width + this.OptMessageText.Margin.Left + this.MainDockPanel.Margin.Left + this.MainDockPanel.Margin.Right);

        }
        else
        {
          this.OptMessageText.MaxHeight = 64;
          this.OptMessageText.MaxWidth = this.OptMessageText.Width = this.MinWidth - (this.OptMessageText.Margin.Left + this.MainDockPanel.Margin.Left + this.MainDockPanel.Margin.Right);
        }

        this.OptMessageText.FontSize = this.FontSize;
        // The separator is made visible only when an optional message exists.
        this.SeparatorOptMessage.Visibility = Visibility.Visible;
        this.SeparatorOptMessage.Margin = new Thickness(0, 5, 0, 5);
        this.StackPanelOptMessage.Margin = new Thickness(0, 5, 0, 0);
      }
    }

    /// <summary>
    /// Builds a pack URI to a resource in the given assembly. When none is given, it uses the
    /// calling assembly, which for the constructor's call is this window's own assembly.
    /// </summary>
    private static BitmapImage LoadBitmapFromResource(string pathInApplication, System.Reflection.Assembly assembly = null)
    {
      if (assembly == null)
      {
        assembly = System.Reflection.Assembly.GetCallingAssembly();
      }

      // A leading slash is dropped. An empty path throws here, because index 0 does not exist.
      if (pathInApplication[0] == '/')
      {
        pathInApplication = pathInApplication.Substring(1);
      }

      return new BitmapImage(new System.Uri(@"pack://application:,,,/" + assembly.GetName().Name + ";component/" + pathInApplication, System.UriKind.Absolute));
    }
  }
}
