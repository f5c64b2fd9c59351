/*
 * A dialog window that lists the given windows through a WindowsDialogViewModel. The view model
 * receives this window, so it can close the dialog with a result, and a help provider, which
 * OpenHelp uses. The window's style drops the minimize box. The view model is destroyed when the
 * window closes and disposed when the window is disposed.
 */
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Interop;
using torneTec.Common.Windows.Frame.ViewModels;

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interop;

namespace torneTec.Common.Windows.Frame.Views
{
  partial class WindowsWindow : FrameWindow, IClosableDialog, IDisposable
  {
    #region Fields

    private readonly WindowsDialogViewModel viewModel;
    private bool isDisposed;

    #endregion // Fields

    #region public Methods

    public WindowsWindow(IEnumerable<WindowViewModel> windows, IHelpProvider help)
    {
      viewModel = new WindowsDialogViewModel(windows, this, help);

      InitializeComponent();
      this.DataContext = viewModel;

      this.Closed += (sender, e) =>
      {
        viewModel.Destroy();
      };
    }

    /// <summary>
    /// The dialog result is set before closing so that the caller of ShowDialog receives the
    /// answer.
    /// </summary>
    void IClosableDialog.Close(bool answer)
    {
      DialogResult = answer;
      Close();
    }

    #endregion // public Methods

    #region IDisposeable

    public void Dispose()
    {
      // The flag makes repeated Dispose calls dispose the view model only once.
      if (!this.isDisposed)
      {
        if (viewModel != null)
        {
          viewModel.Dispose();
        }
        this.isDisposed = true;
      }
    }

    #endregion // IDisposeable

    #region Protected Methods

    protected override void AdaptWindowStyle(IntPtr hwnd)
    {
      base.AdaptWindowStyle(hwnd);
      NativeMethods.RemoveMinimizeBox(hwnd);
    }

    protected override void OpenHelp()
    {
      viewModel.OpenHelp();
    }

    #endregion // Protected Methods
  }
}
