/*
 * Chooses the name of the dock group a window view model is placed in: documents go to the group
 * FrameLayoutManager picks for them, and tool windows go to the default tabbed group.
 */
using DevExpress.Xpf.Docking;

using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.Views
{
  class WindowLayoutAdapter : ILayoutAdapter
  {
    public string Resolve(DockLayoutManager owner, object item)
    {
      WindowViewModel windowViewModel = item as WindowViewModel;
      if (windowViewModel != null)
      {
        // A non-document must be a ToolWindowViewModel and owner must be a FrameLayoutManager, or
        // these casts throw; items that are not window view models resolve to null.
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
          return frameLayoutManager.DefaultTabbedGroup.Name;
        }
      }

      return null;
    }
  }
}
