using System.Drawing;
using System.Windows.Forms;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// The logical interface representing a value cell.
  /// </summary>
  public interface IPropertyGridCell
  {
    /// <summary>
    /// Background color of the cell control.
    /// </summary>
    Color BackgroundColor { get; }

    /// <summary>
    /// The logical area of the cell that can be used for drawing.
    /// The Location property will be matched to the real scroll offset
    /// of the gird control.
    /// </summary>
    Rectangle Bounds { get; }

    /// <summary>
    /// Sets the focus to the property grid.
    /// </summary>
    bool Capture
    {
      // Despite the summary, this is a get/set flag on the cell.
      get;
      set;
    }

    /// <summary>
    /// Allows you to access the control while in edit mode.
    /// </summary>
    Control EditControl
    {
      get;
    }

    /// <summary>
    /// Returns the current font of the cell.
    /// </summary>
    Font Font { get; }

    /// <summary>
    /// Supplies the vertical scrolled offset.
    /// </summary>
    int VerticalScrollOffset { get; }
  }
}
