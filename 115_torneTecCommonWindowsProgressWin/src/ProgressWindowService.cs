using System;
using torneTec.Common.ProgressWindow;


namespace torneTec.Common.Windows.ProgressWindow
{
  /// <summary>
  /// Service for creating and managing progress windows.
  /// </summary>
  public class ProgressWindowService : IProgressWindowService
  {
    /// <summary>
    /// These forwarders let the window raise the service events, which are null when nobody
    /// subscribed.
    /// </summary>
    internal void OnActivityStepped(IProgressActivity activity) =>
      ActivityStepped?.Invoke(activity);

    internal void OnActivityCreated(IProgressActivity activity) =>
      ActivityCreated?.Invoke(activity);

    internal void OnActivityCanceled(IProgressActivity activity) =>
      ActivityCanceled?.Invoke(activity);

    #region IProgressWindowService methods

    /// <summary>
    /// Creates a progress window with quasi-modal behavior.
    /// </summary>
    /// <param name="ownerWindowHandle">
    /// Handle to owner window.
    /// </param>
    /// <param name="mainActivityName">
    /// Name of main activity.
    /// </param>
    /// <param name="canBeCanceled">
    /// Value indicating whether the progress window supports a cancel button.
    /// </param>
    /// <param name="isIndeterminate">
    /// Value indicating whether the progress window should be indeterminate.
    /// </param>
    /// <returns>
    /// Root activity.
    /// </returns>
    public IProgressActivity CreateProgressWindow(
      nint ownerWindowHandle,
      string mainActivityName,
      bool canBeCanceled,
      bool isIndeterminate = false)
    {
      // Every call creates a separate window with its own activity tree. The window stays hidden
      // until its root activity or a sub-activity first changes its value.
      var window = new ProgressWindow(this, ownerWindowHandle, mainActivityName, canBeCanceled, isIndeterminate);
      // A zero handle leaves ownership to the window, which falls back to the active window when
      // it is shown.
      if (ownerWindowHandle != IntPtr.Zero)
      {
        new System.Windows.Interop.WindowInteropHelper(window).Owner = ownerWindowHandle;
      }

      // Callers only get the root activity; the window closes itself when that activity completes
      // or is cancelled.
      return window.MainActivity;
    }

    #endregion

    #region Public events

    /// <summary>
    /// Raised when an activity has been created.
    /// </summary>
    public event Action<IProgressActivity> ActivityCreated;

    /// <summary>
    /// Raised when an activity has been stepped.
    /// </summary>
    public event Action<IProgressActivity> ActivityStepped;

    /// <summary>
    /// Raised when an activity has been canceled.
    /// </summary>
    public event Action<IProgressActivity> ActivityCanceled;

    #endregion
  }
}
