/*
 * Chooses the name of the dock group for a window view model: documents go to their group from
 * FrameLayoutManager, while tool windows go to the working area instead of a tabbed group.
 */
using DevExpress.Xpf.Docking;
using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.Views
{
  class WindowLayoutAdapterDocuments : ILayoutAdapter
  {
    public string Resolve(DockLayoutManager owner, object item)
    {
      WindowViewModel windowViewModel = item as WindowViewModel;
      if (windowViewModel != null)
      {
        // Tool windows are reopened before placement. Owner must be a FrameLayoutManager and a
        // non-document must be a ToolWindowViewModel, or the casts throw.
        if (!windowViewModel.IsDocument)
        {
          // Automatically show all tool windows that are not shown 
          ((ToolWindowViewModel)windowViewModel).IsClosed = false;
        }
        var frameLayoutManager = (FrameLayoutManager)owner;
        
        if (windowViewModel.IsDocument)
        {
          var documentGroup = frameLayoutManager.GetDocumentGroup((DocumentWindowViewModel)windowViewModel);
          return documentGroup.Name;
        }
        else
        {
          return frameLayoutManager.WorkingArea.Name;
        }
      }

      return null;
    }
  }
}
