namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// The torneTec.Visualization.PropertyGrid.IGridCellEditingControlCopyPasteProvider interface enables a torneTec controllers embedded property
  /// instance to have a own copy and paste implementation.
  /// </summary>
  public interface IGridCellEditingControlCopyPasteProvider
  {
    /// <summary>
    /// CopyAll defines the copy all behaviour for a attached property instance.
    /// </summary>
    void CopyAll();

    /// <summary>
    /// CutAll defines the cut all behaviour for a attached property instance.
    /// </summary>
    void CutAll();

    /// <summary>
    /// Paste defines the paste behaviour for a attached property instance.
    /// </summary>
    void Paste();
  }
}
