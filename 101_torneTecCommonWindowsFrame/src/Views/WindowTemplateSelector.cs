using System.Windows;
using System.Windows.Controls;

using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.Views
{
  /// <summary>
  /// Selects the DataTemplate for a given windows view. The DataTemplates are explicitly set in the DockLayout View.
  /// The selection is depending on the IsDocument property in the WindowViewModel.
  /// </summary>
  class WindowTemplateSelector : DataTemplateSelector
  {

    #region Properties

    /// <summary>
    /// Used for every WindowViewModel whose IsDocument is false.
    /// </summary>
    public DataTemplate ToolWindowTemplate { get; set; }
    public DataTemplate DocumentWindowTemplate { get; set; }

    #endregion Properties

    #region public Methods

    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
      var windowViewModel = item as WindowViewModel;
      if (windowViewModel != null)
      {
        // Both templates must be set, since a null template makes the window use WPF's default
        // display.
        return windowViewModel.IsDocument ? DocumentWindowTemplate : ToolWindowTemplate;
      }

      // Items that are not window view models get no template from this selector.
      return null;
    }

    #endregion // public Methods
  }
}
