using System.Windows.Forms;
using System.Windows.Automation.Provider;
using System.Runtime.InteropServices;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the interface which is necessary to implement cell content providers.
  /// Most important method of this interface is <see cref="Draw"/> which should
  /// draw the content of the cell in the UI.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(false)]
  public interface IGridCellContentProvider
  {
    /// <summary>
    /// The parent control is assigned from the property grid and may be used
    /// during the draw operation.
    /// </summary>
    Control ParentControl
    {
      // Assigned by the grid; it may be null before the provider is attached.
      get;
      set;
    }

    /// <summary>
    /// The cell object is assigned by the property grid and contains logical
    /// information about the cell.
    /// </summary>
    IPropertyGridCell Cell
    {
      get;
      set;
    }

    /// <summary>
    /// Provider may access this property to get the underlying data object.
    /// </summary>
    IPropertyHolder PropertyHolder
    {
      get;
      set;
    }

    /// <summary>
    /// Property is checked from the property grid during intialization.
    /// </summary>
    bool NeedEditControl
    {
      // Read by the grid at setup, so changing it later does not affect that cell.
      get;
    }

    /// <summary>
    /// Draw method.
    /// </summary>
    /// <param name="e"><see cref="PaintEventArgs"/> instance.</param>
    void Draw(PaintEventArgs e);

    /// <summary>
    /// MouseUp event (on the gird cell control!).
    /// </summary>
    /// <param name="e"><see cref="MouseEventArgs"/> instance.</param>
    void OnMouseUp(MouseEventArgs e);

    /// <summary>
    /// MouseDown event (on the gird cell control!).
    /// </summary>
    /// <param name="e"><see cref="MouseEventArgs"/> instance.</param>
    void OnMouseDown(MouseEventArgs e);

    /// <summary>
    /// MouseEnter event (on the gird cell control!).
    /// </summary>
    /// <param name="e"><see cref="System.EventArgs"/> instance.</param>
    void OnMouseEnter(System.EventArgs e);

    /// <summary>
    /// MouseLeave event (on the gird cell control!).
    /// </summary>
    /// <param name="e"><see cref="System.EventArgs"/> instance.</param>
    void OnMouseLeave(System.EventArgs e);

    /// <summary>
    /// MouseMove event (on the gird cell control!).
    /// </summary>
    /// <param name="e"><see cref="MouseEventArgs"/> instance.</param>
    void OnMouseMove(MouseEventArgs e);

    /// <summary>
    /// MouseClick event (on the gird cell control!).
    /// </summary>
    /// <param name="sender">The object sending this event.</param>
    /// <param name="e"><see cref="MouseEventArgs"/> instance.</param>
    void OnMouseClick(object sender, MouseEventArgs e);

    /// <summary>
    /// KeyDown event (on the gird cell control!).
    /// </summary>
    /// <param name="e"><see cref="KeyEventArgs"/> instance.</param>
    void OnKeyDown(KeyEventArgs e);

    /// <summary>
    /// KeyUp event (on the gird cell control!).
    /// </summary>
    /// <param name="e"><see cref="KeyEventArgs"/> instance.</param>
    void OnKeyUp(KeyEventArgs e);

    /// <summary>
    /// SizeChanged event (on the gird cell control!).
    /// </summary>
    void OnSizeChanged();

    /// <summary>
    /// Property holder changed event.
    /// </summary>
    void OnPropertyHolderChange();
  }

  /// <summary>
  /// An IGridCellContentProvider should implement the additional event
  /// methods in order to react on the particular events.
  /// </summary>
  public interface IGridCellContentProvider2 : IGridCellContentProvider
  {
    /// <summary>
    /// KeyPress event (on the gird cell control!).
    /// </summary>
    /// <param name="e"><see cref="KeyPressEventArgs"/> instance.</param>
    void OnKeyPress(KeyPressEventArgs e);
  }

  /// <summary>
  /// An IGridCellContentProvider should implement GetAutoScrollOnClick(System.Drawing.Point clickLocation).
  /// </summary>
  public interface IGridCellContentProvider3 : IGridCellContentProvider2
  {
    /// <summary>
    /// Defines whether the the content of the cell is currently clickable (within the click location).
    /// The method is responsible that we will be scrolled to the correct location even if the element is right at the end where no horizontal scroll bar exists.
    /// </summary>
    /// <param name="clickLocation">The location of the click.</param>
    /// <returns>Returns if the element is currently editable, clickable</returns>
    bool GetAutoScrollOnClick(System.Drawing.Point clickLocation);
  }

  /// <summary>
  /// An IGridCellContentProvider should implement the IRawElementProviderFragment and pass it within this interface.
  /// </summary>
  public interface IGridCellContentProvider4 : IGridCellContentProvider3
  {
    /// <summary>
    /// The IRawElementProviderFragment from XGrid which represents the IRawElementProviderFragment of the GridCell UI which this cell is attached to.
    /// </summary>
    IRawElementProviderFragment GridCellFragment
    {
      // Set by the grid, so the provider can build its automation elements as children of the
      // cell's fragment.
      get;
      set;
    }

    /// <summary>
    /// The parentFragment of the GridCellFragment of this cell. (Is the IRawElementProviderFragment of the XGridElement)
    /// </summary>
    IRawElementProviderFragment ParentFragment
    {
      // Fragment of the grid element itself, the parent of GridCellFragment.
      get;
      set;
    }
  }
}
