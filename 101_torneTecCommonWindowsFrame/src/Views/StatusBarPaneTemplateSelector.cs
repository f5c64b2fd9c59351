using System.Windows;
using System.Windows.Controls;

using torneTec.Common.Windows.Frame.ViewModels;


namespace torneTec.Common.Windows.Frame.Views
{
  /// <summary>
  /// Selects the template used for the different pane types.
  /// </summary>
  class StatusBarPaneTemplateSelector : DataTemplateSelector
  {

    #region Properties

    /// <summary>
    /// The template used for text.
    /// </summary>
    public DataTemplate TextPaneTemplate { get; set; }

    /// <summary>
    /// The template used for a progress bar.
    /// </summary>
    public DataTemplate ProgressPaneTemplate { get; set; }

    #endregion Properties

    #region public Methods

    /// <summary>
    /// Selects the correct template according to a given datacontext of the item.
    /// </summary>
    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
      // Chooses the template from the type of the pane view model.
      if (item is StatusBarTextPaneViewModel)
        return TextPaneTemplate;
      else if(item is StatusBarProgressPaneViewModel)
        return ProgressPaneTemplate;

      // Unknown pane types get no template from this selector, so WPF falls back to its default
      // display.
      return null;
    }

    #endregion // public Methods
  }

}
