using System;

namespace torneTec.Common.Types.TreeView {
  /// <summary>
  /// Used for <see cref="TreeViewItem.SelectionStateChanged"/> event.
  /// </summary>
  public class SelectionStateChangedEventArgs : EventArgs {

    /// <summary>
    /// Creates a new instance of the <see cref="SelectionStateChangedEventArgs"/> class.
    /// </summary>
    /// <param name="isSelected">Indicates whether the item is selected.</param>
    /// <param name="focused">Indicates whether the item is focused.</param>
    public SelectionStateChangedEventArgs (bool isSelected, bool focused) {
      // Both flags are stored as given; the properties stay settable so handlers can change them
      // after construction.
      IsSelected = isSelected;
      Focused = focused;
    }

    /// <summary>
    /// Indicates whether the item is focused.
    /// </summary>
    public bool Focused { get; set; }

    /// <summary>
    /// Indicates whether the item is selected.
    /// </summary>
    public bool IsSelected { get; set; }

  }
}
