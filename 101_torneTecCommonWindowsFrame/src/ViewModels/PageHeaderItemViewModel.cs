/*
 * Holds a control shown in the page header, together with its width, an optional height and a help
 * ID for binding.
 */
using System.Windows;

using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class PageHeaderItemViewModel : ViewModelBase
  {
    private readonly FrameworkElement control;
    private string helpId;

    internal PageHeaderItemViewModel(FrameworkElement control, int width, string helpId, int height)
    {
      this.control = control;
      this.helpId = helpId;

      Width = width;
      // A height of zero or less becomes NaN, which WPF treats as automatic sizing; the width is
      // used as given.
      Height = height > 0 ? height : double.NaN;
    }

    public double Width
    {
      get;
    }

    public double Height
    {
      get;
    }

    public FrameworkElement RootItem
    {
      get { return control; }
    }

    public string HelpId
    {
      get
      {
        return helpId;
      }
    }
  }
}
