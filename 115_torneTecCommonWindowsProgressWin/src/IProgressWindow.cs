using torneTec.Common.ProgressWindow;

namespace torneTec.Common.Windows.ProgressWindow
{
  /// <summary>
  /// Progress window interface.
  /// </summary>
  internal interface IProgressWindow
  {
    /// <summary>
    /// Notification for a created activity.
    /// </summary>
    /// <param name="activity">
    /// Created activity.
    /// </param>
    void OnActivityCreated(IProgressActivity activity);

    /// <summary>
    /// Notification for a stepped activity.
    /// </summary>
    /// <param name="activity">
    /// Stepped activity.
    /// </param>
    void OnActivityStepped(IProgressActivity activity);

    /// <summary>
    /// Notification for a canceled activity.
    /// </summary>
    /// <param name="activity">
    /// Canceled activity.
    /// </param>
    void OnActivityCanceled(IProgressActivity activity);

    /// <summary>
    /// Updates the progress bars.
    /// </summary>
    void Update();

    /// <summary>
    /// Closes the progress window.
    /// </summary>
    void Close();
  }
}
