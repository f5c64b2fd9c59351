using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using torneTec.Common.ProgressWindow;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using torneTec.Common.Interop.Win32Native;


namespace torneTec.Common.Windows.ProgressWindow
{
  /// <summary>
  /// Progress window with quasi-modal behavior.
  /// </summary>
  internal partial class ProgressWindow : Window, IProgressWindow
  {
    internal ProgressWindow(
      ProgressWindowService service,
      IntPtr ownerWindowHandle,
      string mainActivityName,
      bool canBeCanceled,
      bool isIndeterminate)
    {
      this.service = service;
      this.ownerWindowHandle = ownerWindowHandle;
      this.canBeCanceled = canBeCanceled;
      viewModel = new ProgressWindowViewModel(this, mainActivityName, isIndeterminate);
      InitializeComponent();

      cancelButton.Visibility = canBeCanceled ? Visibility.Visible : Visibility.Collapsed;
      DataContext = viewModel;
    }

    /// <summary>
    /// Root activity for entire progress reporting.
    /// </summary>
    internal ProgressActivity MainActivity => viewModel.MainActivity;

    #region IProgressWindow methods

    /// <summary>
    /// Notification for a created activity.
    /// </summary>
    /// <param name="activity">
    /// Created activity.
    /// </param>
    void IProgressWindow.OnActivityCreated(IProgressActivity activity)
    {
      service.OnActivityCreated(activity);
    }

    /// <summary>
    /// Notification for a stepped activity.
    /// </summary>
    /// <param name="activity">
    /// Stepped activity.
    /// </param>
    void IProgressWindow.OnActivityStepped(IProgressActivity activity)
    {
      service.OnActivityStepped(activity);

      // The first step shows the window and blocks the other thread windows, so an activity that
      // never steps never shows a window.
      if (!isShown)
      {
        isShown = true;
        ShowQuasiModal();
      }
      else
      {
        Update();
      }
    }

    /// <summary>
    /// Notification for a canceled activity.
    /// </summary>
    /// <param name="activity">
    /// Canceled activity.
    /// </param>
    void IProgressWindow.OnActivityCanceled(IProgressActivity activity)
    {
      // Cancelling the token ends any dispatcher pump that is still running before listeners are
      // told.
      if (cancelUpdate != null)
      {
        if (cancelUpdate.Token.CanBeCanceled)
        {
          cancelUpdate.Cancel();
        }
      }

      service.OnActivityCanceled(activity);
    }

    /// <summary>
    /// Updates the progress bars.
    /// </summary>
    void IProgressWindow.Update()
    {
      Update();
    }

    /// <summary>
    /// Closes the progress window.
    /// </summary>
    void IProgressWindow.Close()
    {
      CloseQuasiModal();
    }

    #endregion

    private void ShowQuasiModal()
    {
      var activeHandle = ownerWindowHandle;
      // A handle that no longer names a window falls back to the currently active window.
      if ((activeHandle != IntPtr.Zero) && (!IsWindow(activeHandle)))
      {
        activeHandle = IntPtr.Zero;
      }

      previousActiveHandle = GetActiveWindow();
      if (activeHandle == IntPtr.Zero)
      {
        activeHandle = previousActiveHandle;
      }

      // The desktop window is never used as owner.
      if (activeHandle == User32.GetDesktopWindow())
      {
        activeHandle = IntPtr.Zero;
      }

      // Walk up from child controls to the first non-child ancestor, because only a top-level
      // window can own this window.
      while (activeHandle != IntPtr.Zero)
      {
        if ((User32.GetWindowLong(activeHandle, GWL_STYLE) & WS_CHILD) != WS_CHILD)
        {
          break;
        }
        else
        {
          activeHandle = User32.GetParent(activeHandle);
        }
      }

      threadWindowHandles.Clear();
      // Visible, enabled windows of this thread are recorded so that exactly these are disabled
      // now and re-enabled on close, leaving windows that were already disabled alone.
      User32.EnumThreadWindows(Kernel32.GetCurrentThreadId(), FindThreadWindows, IntPtr.Zero);
      EnableThreadWindows(false);

      // A held mouse capture would keep delivering input to a window that has just been disabled.
      if (User32.GetCapture() != IntPtr.Zero)
      {
        User32.ReleaseCapture();
      }

      if (activeHandle != IntPtr.Zero)
      {
        new WindowInteropHelper(this).Owner = activeHandle;
      }

      // The window is only shown with a visible owner; otherwise it stays hidden and wasVisible
      // remains false, so closing skips PopModal and Close.
      if ((activeHandle != IntPtr.Zero) && (User32.IsWindowVisible(activeHandle)))
      {
        Show();
        ComponentDispatcher.PushModal();
        // A synchronous invoke at Loaded priority runs the dispatcher until pending layout and
        // rendering are done, so the window appears before the caller continues its work.
        Dispatcher.Invoke(DoNothing, DispatcherPriority.Loaded);
        wasVisible = true;
      }

      if (canBeCanceled)
      {
        cancelUpdate = new CancellationTokenSource();
      }

      lastUpdate = DateTime.Now;
    }

    private void CloseQuasiModal()
    {
      // Cancelling first releases a dispatcher pump that is waiting in Update.
      if (cancelUpdate != null)
      {
        if (cancelUpdate.Token.CanBeCanceled)
        {
          cancelUpdate.Cancel();
        }

        cancelUpdate.Dispose();
        cancelUpdate = null;
      }

      EnableThreadWindows(true);

      // The previously active window is only restored if it still exists and is visible.
      if ((previousActiveHandle != IntPtr.Zero)
        && (IsWindow(previousActiveHandle)) && (User32.IsWindowVisible(previousActiveHandle)))
      {
        SetActiveWindow(previousActiveHandle);
      }

      // PopModal must pair with the PushModal done when the window was shown.
      if (wasVisible)
      {
        ComponentDispatcher.PopModal();
        Close();
      }

      isShown = false;
    }

    private bool FindThreadWindows(IntPtr hwnd, IntPtr lParam)
    {
      if ((User32.IsWindowVisible(hwnd)) && (IsWindowEnabled(hwnd)))
      {
        threadWindowHandles.Add(hwnd);
      }

      // Returning true keeps the enumeration going over all windows of the thread.
      return true;
    }

    private void EnableThreadWindows(bool enable)
    {
      foreach (var handle in threadWindowHandles)
      {
        if (IsWindow(handle))
        {
          EnableWindow(handle, enable);
        }
      }

      if (enable)
      {
        // The list is kept after disabling so that the same handles can be re-enabled; it is
        // cleared only once they are enabled again.
        threadWindowHandles.Clear();
      }
    }

    private void Update()
    {
      if (IsLoaded)
      {
        var now = DateTime.Now;
        // Pumps at most once every 300 ms, so many small steps do not spend their time in the
        // dispatcher.
        if (lastUpdate.Add(UpdateThrottle) < now)
        {
          lastUpdate = now;

          try
          {
            if (cancelUpdate == null)
            {
              // Running an empty action at Input priority lets queued rendering and input,
              // including the Cancel click, be processed. The pump lasts at most 100 ms, and a
              // timeout or cancellation is ignored.
              Dispatcher.Invoke(DispatcherPriority.Input, UpdateTimeout, DoNothing);
            }
            else
            {
              Dispatcher.Invoke(DoNothing, DispatcherPriority.Input, cancelUpdate.Token, UpdateTimeout);
            }
          }
          catch (TimeoutException)
          {
            // Nothing to do here.
          }
          catch (OperationCanceledException)
          {
            // Nothing to do here.
          }
        }
      }
    }

    /// <summary>
    /// Checks whether the specified window handle identifies an existing window.
    /// </summary>
    /// <param name="hWnd">
    /// Window handle.
    /// </param>
    /// <returns>
    /// <c>true</c> if <paramref name="hWnd" /> is an existing window handle; otherwise, <c>false</c>.
    /// </returns>
    [DllImport("user32.dll", EntryPoint = "IsWindow")]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool IsWindow(IntPtr hWnd);

    /// <summary>
    /// Determines whether the specified window is enabled for mouse and keyboard input.
    /// </summary>
    /// <param name="hWnd">
    /// Window handle.
    /// </param>
    /// <returns>
    /// <c>true</c> if the window is enabled; otherwise, <c>false</c>.
    /// </returns>
    [DllImport("user32.dll", EntryPoint = "IsWindowEnabled")]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool IsWindowEnabled(IntPtr hWnd);

    /// <summary>
    /// Enables or disables mouse and keyboard input to the specified window or control.
    /// </summary>
    /// <param name="hWnd">
    /// Window handle.
    /// </param>
    /// <param name="bEnable">
    /// Enable flag.
    /// </param>
    /// <returns>
    /// If the window was previously disabled, the return value is <c>true</c>.
    /// </returns>
    [DllImport("user32.dll", EntryPoint = "EnableWindow")]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool EnableWindow(IntPtr hWnd, [MarshalAs(UnmanagedType.Bool)] bool bEnable);

    /// <summary>
    /// Retrieves the window handle to the active window attached to the calling thread's message queue.
    /// </summary>
    /// <returns>
    /// The return value is the handle to the active window attached to the calling thread's message queue.
    /// </returns>
    [DllImport("user32.dll", EntryPoint = "GetActiveWindow")]
    private static extern IntPtr GetActiveWindow();

    /// <summary>
    /// Sets the active window.
    /// </summary>
    /// <param name="hWnd">
    /// Window handle.
    /// </param>
    /// <returns>
    /// If the function succeeds, the return value is the handle to the window that was previously active.
    /// </returns>
    [DllImport("user32.dll", EntryPoint = "SetActiveWindow")]
    private static extern IntPtr SetActiveWindow(IntPtr hWnd);

    private void OnCancelClick(object sender, RoutedEventArgs eventArgs)
    {
      // The button is collapsed when cancellation is off, but the flag is checked again here.
      if (canBeCanceled)
      {
        viewModel.Cancel();
      }
    }

    private static Action DoNothing { get; } = () =>
    {
      // Nothing to do here.
    };

    private const int GWL_STYLE = -16;
    /// <summary>
    /// Value of the WS_CHILD window style bit.
    /// </summary>
    private const int WS_CHILD = 1073741824;

    private static readonly TimeSpan UpdateTimeout = TimeSpan.FromMilliseconds(100);
    private static readonly TimeSpan UpdateThrottle = TimeSpan.FromMilliseconds(300);

    private readonly ProgressWindowViewModel viewModel;
    private readonly ProgressWindowService service;
    private readonly IntPtr ownerWindowHandle;
    private readonly bool canBeCanceled;
    private readonly List<IntPtr> threadWindowHandles = [];

    private IntPtr previousActiveHandle;
    private bool wasVisible;
    private CancellationTokenSource cancelUpdate;
    private bool isShown;
    private DateTime lastUpdate;
    }
}
