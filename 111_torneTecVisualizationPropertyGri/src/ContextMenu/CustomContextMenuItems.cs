using System.Collections.Generic;


namespace torneTec.Visualization.PropertyGrid.ContextMenu
{
  /// <summary>
  /// Default implementation of the <see cref="ICustomContextMenuItems"/> interface. 
  /// </summary>
  public class CustomContextMenuItems : List<ICustomContextMenuItem>, ICustomContextMenuItems
  {
  }
}
