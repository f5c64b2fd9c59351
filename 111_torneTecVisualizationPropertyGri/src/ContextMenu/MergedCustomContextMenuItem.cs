using System.Windows.Forms;


namespace torneTec.Visualization.PropertyGrid.ContextMenu
{
  /// <summary>
  /// Represents a custom context menu item that will contain menu items available my multiple
  /// <see cref="ISupportsCustomContextMenu"/> implementations.
  /// </summary>
  public class MergedCustomContextMenuItem : ToolStripMenuItem
  {
    #region Members

    /// <summary>
    /// Holds every source item this menu entry stands for, one per selected object after a merge.
    /// </summary>
    private readonly CustomContextMenuItems customContextMenuItems;

    #endregion
    #region Constructor

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    public MergedCustomContextMenuItem()
    {
      customContextMenuItems = new CustomContextMenuItems();
    }

    #endregion
    #region Properties

    /// <summary>
    /// List of menu items merged together by this item.
    /// </summary>
    public ICustomContextMenuItems MergedItems
    {
      get
      {
        return customContextMenuItems;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// This method will be invoked when our menu item is clicked. We therefore
    /// trigger the <see cref="ICustomContextMenuItem.PerformAction"/> method all merged
    /// items.
    /// </summary>
    /// <param name="e">Event args.</param>
    protected override void OnClick(System.EventArgs e)
    {
      // The base click runs first, so Click handlers on the menu item run before any
      // PerformAction.
      base.OnClick(e);

      // trigger the custom action method
      foreach (ICustomContextMenuItem customMenuItem in customContextMenuItems)
      {
        // Called on every merged item in order; an exception stops the items after it.
        customMenuItem.PerformAction();

        CustomContextMenuItem prientCmcI = customMenuItem as CustomContextMenuItem;
        if (prientCmcI != null)
        {
          // ActionPerformed is raised only for CustomContextMenuItem instances; other
          // ICustomContextMenuItem types get only PerformAction.
          prientCmcI.OnActionPerformed();
        }
      }

    }

    #endregion
  }
}
