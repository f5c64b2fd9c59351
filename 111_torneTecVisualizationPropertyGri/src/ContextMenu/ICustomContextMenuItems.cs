using System.Collections.Generic;

// Missing from the sources; written from its callers (CustomContextMenuItems, the merger): the list
// of items a selected object offers for the grid's context menu.
namespace torneTec.Visualization.PropertyGrid.ContextMenu
{
  public interface ICustomContextMenuItems : IList<ICustomContextMenuItem>
  {
  }
}
