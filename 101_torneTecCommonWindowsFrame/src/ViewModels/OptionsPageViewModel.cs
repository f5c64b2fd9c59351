/*
 * Wraps one options page for the dialog and hosts its content, whether that is a WPF element or a
 * Windows Forms control. When the page is hierarchical, it builds child view models recursively.
 * It turns the page's modified notifications into IsModified changes and lets changes be saved
 * only after the page's own validation passes. Its minimum sizes are the largest of its own
 * content and all its descendants. Destroy detaches from the page, tells it the dialog is closing
 * and disposes content that is disposable, while Dispose releases only the Forms host.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Interop;

using torneTec.Common.OptionsPages;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class OptionsPageViewModel : ViewModelBase
  {
    private readonly IOptionsPage optionsPage;
    private readonly object content;
    private readonly WindowsFormsHost host;
    private readonly ObservableCollection<OptionsPageViewModel> pages = new ObservableCollection<OptionsPageViewModel>();
    private bool isItemSelected;


    internal OptionsPageViewModel(Tuple<IOptionsPage, object> page)
    {
      Guard.NotNull(page, nameof(page));
      Guard.NotNull(page.Item1, nameof(page.Item1));
      Guard.NotNull(page.Item2, nameof(page.Item1));

      // WPF content is used as is. Anything else must be a Forms control, which is wrapped in a
      // WindowsFormsHost so it can sit in the WPF tree.
      if (!(page.Item2 is UIElement))
      {
        var control = page.Item2 as System.Windows.Forms.Control;
        Guard.ThrowInvalidOperationIf(control == null, "Options page is no WPF UIElement or Forms Control");

        host = new WindowsFormsHost
        {
          Child = control,
        };
      }

      optionsPage = page.Item1;

      if (optionsPage is IOptionsPageHierarchical hierarchicalPage)
      {
        foreach (var childPage in hierarchicalPage.Pages)
        {
          // Children are built recursively, so every level of the hierarchy gets a view model with
          // its own ModifiedChanged subscription.
          pages.Add(new OptionsPageViewModel(childPage));
        }
      }

      content = page.Item2;
      optionsPage.ModifiedChanged += OnOptionsPageModifiedChanged;
    }

    public ObservableCollection<OptionsPageViewModel> Pages
    {
      get { return pages; }
    }

    #region public properties
    public UIElement RootElement
    {
      // The Forms host is used when present; otherwise the content is already a UIElement.
      get { return (UIElement)host ?? (UIElement)content; }
    }

    public string Title
    {
      get
      {
        return optionsPage.Title;
      }
    }

    public bool IsItemSelected
    {
      get
      {
        return isItemSelected;
      }

      set
      {
        // A notification is raised even when the value is unchanged.
        isItemSelected = value;
        OnPropertyChanged(nameof(IsItemSelected));
      }
    }

    public bool IsModified
    {
      get { return optionsPage.IsModified; }
    }

    internal double MinimalPageWidth
    {
      get
      {
        double minPageWidth = (RootElement as FrameworkElement)?.MinWidth ?? 0;

        // Content that is not a FrameworkElement counts as 0. For example, an own MinWidth of 300
        // with children of 250 and 420 gives 420.
        return Math.Max(Pages.Count > 0 ? Pages.Select(page => page.MinimalPageWidth).Max() : 0, minPageWidth);
      }
    }

    internal double MinimalPageHeight
    {
      get
      {
        double minPageHeight = (RootElement as FrameworkElement)?.MinHeight ?? 0;

        return Math.Max(Pages.Count > 0 ? Pages.Select(page => page.MinimalPageHeight).Max() : 0, minPageHeight);
      }
    }
    #endregion

    /// <summary>
    /// Dispose content
    /// </summary>
    public override void Dispose()
    {
      host?.Dispose();

      base.Dispose();
    }

    internal void Destroy()
    {
      optionsPage.ModifiedChanged -= OnOptionsPageModifiedChanged;
      optionsPage?.OnClosing();

      if (content is IDisposable disposable)
      {
        disposable.Dispose();
      }
    }

    internal void ShowHelp()
    {
      optionsPage.ShowHelp();
    }

    internal bool SaveChanges()
    {
      // An unmodified page counts as a success without being validated or saved.
      if (optionsPage.IsModified)
      {
        if (optionsPage.Validate())
        {
          optionsPage.SaveChanges();
          return true;
        }

        return false;
      }

      return true;
    }

    /// <summary>
    /// Applies the same check as SaveChanges but saves nothing; CanChangeSelection uses it to
    /// decide whether the selection may leave this page.
    /// </summary>
    internal bool Validate()
    {
      if (optionsPage.IsModified)
      {
        if (optionsPage.Validate())
        {
          return true;
        }

        return false;
      }

      return true;
    }

    internal void CalculateMinimalSize(Func<Point, Point> pixelToPel)
    {
      var control = host?.Child;

      if (control != null)
      {
        // The Forms control's MinimumSize is passed through pixelToPel, and the result becomes the
        // host's MinWidth and MinHeight, which MinimalPageWidth and MinimalPageHeight read. WPF
        // content keeps its own minimum size.
        var size = pixelToPel(new Point(control.MinimumSize.Width, control.MinimumSize.Height));
        host.MinWidth = size.X;
        host.MinHeight = size.Y;
      }

      foreach (var page in Pages)
      {
        page.CalculateMinimalSize(pixelToPel);
      }
    }

    #region private methods
    private void OnOptionsPageModifiedChanged(object sender, EventArgs eventArgs)
    {
      OnPropertyChanged(nameof(IsModified));
    }
    #endregion
  }
}
