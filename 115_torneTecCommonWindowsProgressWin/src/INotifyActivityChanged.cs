namespace torneTec.Common.Windows.ProgressWindow
{
  /// <summary>
  /// Notification for a changed progress activity.
  /// </summary>
  internal interface INotifyActivityChanged
  {
    /// <summary>
    /// Notification for a changed progress value.
    /// </summary>
    /// <param name="activity">
    /// Changed activity.
    /// </param>
    void ValueChanged(ProgressActivity activity);

    /// <summary>
    /// Notification for a changed maximum value.
    /// </summary>
    /// <param name="activity">
    /// Changed activity.
    /// </param>
    void MaximumChanged(ProgressActivity activity);

    /// <summary>
    /// Notification for a changed description.
    /// </summary>
    /// <param name="activity">
    /// Changed activity.
    /// </param>
    void DescriptionChanged(ProgressActivity activity);

    /// <summary>
    /// Notification for a created activity.
    /// </summary>
    /// <param name="activity">
    /// Created activity.
    /// </param>
    void ActivityCreated(ProgressActivity activity);

    /// <summary>
    /// Notification for a completed activity.
    /// </summary>
    void ActivityCompleted();
  }
}
