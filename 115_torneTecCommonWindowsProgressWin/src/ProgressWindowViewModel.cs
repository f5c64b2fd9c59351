using torneTec.Common.Windows.Frame.Utilities;
using System;


namespace torneTec.Common.Windows.ProgressWindow
{
  /// <summary>
  /// View model for progress window.
  /// </summary>
  internal class ProgressWindowViewModel : ViewModelBase, INotifyActivityChanged
  {
    internal ProgressWindowViewModel(IProgressWindow window, string mainActivityName, bool isIndeterminate)
    {
      this.window = window;
      this.isIndeterminate = isIndeterminate;
      MainActivity = new ProgressActivity(this, mainActivityName);
    }

    /// <summary>
    /// Canceles the progress activity and closes the progress window(view).
    /// </summary>
    internal void Cancel()
    {
      // Listeners receive the innermost activity that reported a value, which may be null if
      // nothing has stepped yet.
      window.OnActivityCanceled(ActiveActivity);
      Close();
    }

    /// <summary>
    /// Closes the progress window.
    /// </summary>
    private void Close()
    {
      // Detach clears the notification links, so late updates from the caller's task can no longer
      // reach a closed window.
      activeActivity = null;
      MainActivity.Detach();
      window.Close();
    }

    /// <summary>
    /// Root activity for entire progress reporting.
    /// </summary>
    internal ProgressActivity MainActivity { get; }

    /// <summary>
    /// Innermost active (sub-)activity that is currently being reported.
    /// </summary>
    private ProgressActivity ActiveActivity
    {
      get => activeActivity;

      set
      {
        if (value != activeActivity)
        {
          activeActivity = value;
          OnPropertyChanged(nameof(ActiveDescription));
        }
      }
    }

    /// <summary>
    /// Gets the main description.
    /// </summary>
    public string MainDescription => MainActivity.Description;

    /// <summary>
    /// Gets the current description.
    /// </summary>
    public string ActiveDescription
    {
      get
      {
        var description = string.Empty;

        // The root's description is already shown as the title, so it is not repeated in the
        // second line.
        if ((ActiveActivity != null) && (ActiveActivity != MainActivity))
        {
          description = ActiveActivity.Description;
        }

        return description;
      }
    }

    /// <summary>
    /// Gets the current percentage value.
    /// </summary>
    public double CurrentPercentageValue
    {
      get
      {
        var percentage = PercentageMax;
        var maxValue = MainActivity.Maximum;
        // A Maximum of zero or less shows a full bar instead of dividing by zero.
        if (maxValue > 0.0)
        {
          // The value is clamped to the range 0 to Maximum. Example: Value 6 of Maximum 14 gives
          // about 42.9.
          percentage = Math.Max(PercentageMax * Math.Min(MainActivity.Value, maxValue) / maxValue, 0.0);
        }

        return percentage;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the progress window is indeterminate.
    /// </summary>
    public bool IsIndeterminate
    {
      get
      {
        return isIndeterminate;
      }
      set
      {
        isIndeterminate = value;
        OnPropertyChanged(nameof(IsIndeterminate));
      }
    }

    #region INotifyActivityChanged methods

    /// <summary>
    /// Notification for a changed progress value.
    /// </summary>
    /// <param name="activity">
    /// Changed activity.
    /// </param>
    void INotifyActivityChanged.ValueChanged(ProgressActivity activity)
    {
      // Whichever activity changed last becomes the active one whose description is shown.
      ActiveActivity = activity;
      OnPropertyChanged(nameof(CurrentPercentageValue));
      window.OnActivityStepped(activity);
    }

    /// <summary>
    /// Notification for a changed maximum value.
    /// </summary>
    /// <param name="activity">
    /// Changed activity.
    /// </param>
    void INotifyActivityChanged.MaximumChanged(ProgressActivity activity)
    {
      OnPropertyChanged(nameof(CurrentPercentageValue));
      window.Update();
    }

    /// <summary>
    /// Notification for a changed description.
    /// </summary>
    /// <param name="activity">
    /// Changed activity.
    /// </param>
    void INotifyActivityChanged.DescriptionChanged(ProgressActivity activity)
    {
      if (activity == ActiveActivity)
      {
        OnPropertyChanged(nameof(ActiveDescription));
      }

      if (activity == MainActivity)
      {
        OnPropertyChanged(nameof(MainDescription));
      }

      window.Update();
    }

    /// <summary>
    /// Notification for a created activity.
    /// </summary>
    /// <param name="activity">
    /// Created activity.
    /// </param>
    void INotifyActivityChanged.ActivityCreated(ProgressActivity activity)
    {
      window.OnActivityCreated(activity);
    }

    /// <summary>
    /// Notification for a completed activity.
    /// </summary>
    void INotifyActivityChanged.ActivityCompleted()
    {
      // Completing the root closes the window and detaches the whole tree.
      Close();
    }

    #endregion

    #region Private fields

    private const double PercentageMax = 100.0;

    private readonly IProgressWindow window;
    private bool isIndeterminate;

    private ProgressActivity activeActivity;

    #endregion
  }
}
