/*
 * Drives the options dialog. It wraps each page and its content in an OptionsPageViewModel, sorts
 * them by title and selects the first one. The selected page is watched for IsModified changes, so
 * Apply is enabled only while that page has unsaved edits. Apply saves just that page, while OK
 * walks every page and nested child depth-first, saves the modified ones and closes only if all of
 * them succeed. Destroy unhooks the selection handler, tears down every page and disposes the
 * commands. CalculateMinimalSize must run before the minimum page sizes reflect Forms controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.Common.OptionsPages;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class OptionsDialogViewModel : ViewModelBase
  {
    private IClosableDialog closable;
    private RelayCommand okCommand;
    private RelayCommand helpCommand;
    private RelayCommand applyCommand;

    private OptionsPageViewModel selectedPage;
    private readonly List<OptionsPageViewModel> pages = new List<OptionsPageViewModel>();


    internal OptionsDialogViewModel(IEnumerable<Tuple<IOptionsPage, object>> pageInfos, IClosableDialog closable)
    {
      Guard.NotNull(pageInfos, nameof(pageInfos));
      Guard.NotNull(closable, nameof(closable));

      this.closable = closable;
      okCommand = new RelayCommand(ExecuteOkCommand);
      applyCommand = new RelayCommand(ExecuteApplyCommand, CanExecuteApplyCommand);
      helpCommand = new RelayCommand(ExecuteHelpCommand);

      // Only the top-level pages are sorted by title; child pages keep the order their parent
      // supplies.
      pages.AddRange(from pageInfo in pageInfos
                     orderby pageInfo.Item1.Title
                     select new OptionsPageViewModel(pageInfo));

      if (pages.Count > 0)
      {
        // Assigning through the property marks the page as selected and hooks its change handler.
        SelectedPage = pages[0];
      }
    }

    public List<OptionsPageViewModel> Pages
    {
      get { return pages; }
    }

    public bool CanChangeSelection
    {
      get
      {
        // The selection may move away only if the current page has no edits, or if its edits
        // validate.
        return (SelectedPage == null) || SelectedPage.Validate();
      }
    }

    public OptionsPageViewModel SelectedPage
    {
      get
      {
        return selectedPage;
      }

      set
      {
        // The previous page's handler is removed first, so only the current selection can refresh
        // Apply.
        if (selectedPage != value)
        {
          if (selectedPage != null)
          {
            selectedPage.PropertyChanged -= OnSelectedPagePropertyChanged;
          }

          selectedPage = value;

          OnPropertyChanged(nameof(SelectedPage));

          if (selectedPage != null)
          {
            selectedPage.IsItemSelected = true;
            selectedPage.PropertyChanged += OnSelectedPagePropertyChanged;
          }
        }
      }
    }

    public double MinimalPageWidth
    {
      get
      {
        // Takes the largest minimum over the top-level pages, each of which already includes its
        // children. LINQ Max needs at least one page here.
        return Pages.Select(page => page.MinimalPageWidth).Max();
      }
    }

    public double MinimalPageHeight
    {
      get
      {
        return Pages.Select(page => page.MinimalPageHeight).Max();
      }
    }

    /// <summary>
    /// Walks the pages in pre-order, yielding a parent before its children: for example A, A1, A2,
    /// B.
    /// </summary>
    internal static IEnumerable<OptionsPageViewModel> GetAllPages(IEnumerable<OptionsPageViewModel> pages)
    {
      foreach (OptionsPageViewModel page in pages)
      {
        yield return page;

        foreach (OptionsPageViewModel child in GetAllPages(page.Pages))
        {
          yield return child;
        }
      }
    }

    internal void Destroy()
    {
      if (selectedPage != null)
      {
        selectedPage.PropertyChanged -= OnSelectedPagePropertyChanged;
      }

      foreach (var page in pages)
      {
        page.Destroy();
      }

      // After Destroy, the command properties return null.
      pages.Clear();

      applyCommand?.Dispose();
      applyCommand = null;
      okCommand?.Dispose();
      okCommand = null;
      helpCommand?.Dispose();
      helpCommand = null;
      closable = null;
    }

    internal void CalculateMinimalSize(Func<System.Windows.Point, System.Windows.Point> pixelToPel)
    {
      Guard.NotNull(pixelToPel, nameof(pixelToPel));

      foreach (OptionsPageViewModel page in pages)
      {
        page.CalculateMinimalSize(pixelToPel);
      }

      // Raised after every page has recomputed its size, because both values are derived rather
      // than stored.
      OnPropertyChanged(nameof(MinimalPageWidth));
      OnPropertyChanged(nameof(MinimalPageHeight));
    }

    #region ICommands
    public System.Windows.Input.ICommand OkCommand
    {
      get
      {
        return okCommand;
      }
    }

    public System.Windows.Input.ICommand ApplyCommand
    {
      get
      {
        return applyCommand;
      }
    }

    public System.Windows.Input.ICommand HelpCommand
    {
      get
      {
        return helpCommand;
      }
    }
    #endregion

    /// <summary>
    /// Dispose command properties
    /// </summary>
    public override void Dispose()
    {
      if (!IsDisposed)
      {
        applyCommand?.Dispose();
        helpCommand?.Dispose();
        okCommand?.Dispose();

        base.Dispose();
      }
    }

    #region private methods
    private void OnSelectedPagePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
    {
      if (eventArgs.PropertyName == nameof(OptionsPageViewModel.IsModified))
      {
        // Only Apply's CanExecute depends on IsModified, so it is the only command refreshed here.
        applyCommand?.RaiseCanExecuteChanged();
      }
    }

    private void ExecuteOkCommand(object arg)
    {
      bool successful = true;

      // Saving stops at the first page whose validation fails. Pages saved earlier in the walk
      // stay saved, and the dialog stays open.
      foreach (var pageViewModel in GetAllPages(Pages))
      {
        if (pageViewModel.IsModified)
        {
          successful = pageViewModel.SaveChanges();

          if (!successful)
          {
            break;
          }
        }
      }

      if (successful)
      {
        closable.Close(true);
      }
    }

    private void ExecuteApplyCommand(object arg)
    {
      // Saves only the selected page, not its children or any other page.
      SelectedPage?.SaveChanges();
    }

    private bool CanExecuteApplyCommand(object arg)
    {
      return (SelectedPage != null) && SelectedPage.IsModified;
    }

    private void ExecuteHelpCommand(object arg)
    {
      SelectedPage?.ShowHelp();
    }
    #endregion
  }
}
