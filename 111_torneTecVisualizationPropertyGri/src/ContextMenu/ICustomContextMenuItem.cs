using System.Drawing;
using System.Windows.Forms;


namespace torneTec.Visualization.PropertyGrid.ContextMenu
{
  /// <summary>
  /// Property grid supports various solutions in order to add items to the context
  /// menu. One feature is <see cref="ISupportsCustomContextMenu"/> which allows
  /// objects placed within the property grid to access and add custom menu items.
  /// This interface defines one particular item in the context menu.
  /// </summary>
  public interface ICustomContextMenuItem
  {
    /// <summary>
    /// The check state for this item.
    /// </summary>
    CheckState CheckState
    {
      // Only Checked, Unchecked and Indeterminate are mapped by the merger.
      get;
    }

    /// <summary>
    /// List of child custom context menu items.
    /// </summary>
    ICustomContextMenuItems ChildItems
    {
      get;
    }

    /// <summary>
    /// Informs whether this item should be enabled or not.
    /// </summary>
    bool Enabled
    {
      get;
    }

    /// <summary>
    /// Image for this item.
    /// </summary>
    Image Image
    {
      // Compared by reference when menus are merged, so shared items should use the same Image
      // object.
      get;
    }

    /// <summary>
    /// Whether a separator line should be drawn behind this item or not.
    /// </summary>
    bool SeperatorAfter
    {
      get;
    }

    /// <summary>
    /// Whether a separator line should be drawn in front of this item or not.
    /// </summary>
    bool SeperatorBefore
    {
      get;
    }

    /// <summary>
    /// Shorcut key display string for this item.
    /// </summary>
    string ShortcutKeyDisplayString
    {
      get;
    }

    /// <summary>
    /// Menu text for the item to be shown in the context menu.
    /// </summary>
    string Text
    {
      // The key for merging; items in different selected objects must use the same Text to appear
      // in a merged menu.
      get;
    }

    /// <summary>
    /// Allows execution of an individual action and the execution of custom handlers
    /// of the ActionPerformed event. For example, this method can be used
    /// to open a website in the standard browser. Another handler could then intercept
    /// the actual action.
    /// </summary>
    void PerformAction();
  }
}
