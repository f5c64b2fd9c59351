using System.Collections.Generic;
using torneTec.Common.ProgressWindow;
using System;
using System.Linq;


namespace torneTec.Common.Windows.ProgressWindow
{
  /// <summary>
  /// Hierarchical activity for progress reporting.
  /// </summary>
  internal class ProgressActivity : IProgressActivity, INotifyActivityChanged
  {
    internal ProgressActivity(INotifyActivityChanged notify, string name)
    {
      this.notify = notify;
      Name = name;
    }

    #region INotifyActivityChanged methods

    /// <summary>
    /// Notification for a changed progress value.
    /// </summary>
    /// <param name="activity">
    /// Changed activity.
    /// </param>
    public void ValueChanged(ProgressActivity activity)
    {
      UpdateValue(activity);
    }

    /// <summary>
    /// Notification for a changed maximum value.
    /// </summary>
    /// <param name="activity">
    /// Changed activity.
    /// </param>
    public void MaximumChanged(ProgressActivity activity)
    {
      UpdateMaximum(activity);
    }

    /// <summary>
    /// Notification for a changed description.
    /// </summary>
    /// <param name="activity">
    /// Changed activity.
    /// </param>
    public void DescriptionChanged(ProgressActivity activity)
    {
      if (notify != null)
      {
        notify.DescriptionChanged(activity);
      }
    }

    /// <summary>
    /// Notification for a created activity.
    /// </summary>
    /// <param name="activity">
    /// Created activity.
    /// </param>
    public void ActivityCreated(ProgressActivity activity)
    {
      if (notify != null)
      {
        notify.ActivityCreated(activity);
      }
    }

    /// <summary>
    /// Notification for a completed activity.
    /// </summary>
    public void ActivityCompleted()
    {
      CheckCompleted();
    }

    #endregion

    /// <summary>
    /// Detaches this activity and its sub-activities from the parent progress window.
    /// </summary>
    internal void Detach()
    {
      // Clearing notify first makes every setter and update path a no-op for this activity and its
      // former sub-activities.
      notify = null;

      foreach (var subActivity in subActivities)
      {
        subActivity.Detach();
      }

      subActivities.Clear();
    }

    /// <summary>
    /// Gets the current progress value.
    /// </summary>
    internal double Value { get; private set; }

    /// <summary>
    /// Gets the maximum progress value.
    /// </summary>
    internal double Maximum { get; private set; }

    /// <summary>
    /// Gets a value indicating whether this activity is completed.
    /// </summary>
    internal bool IsCompleted { get; private set; }

    #region IProgressActivity methods

    /// <summary>
    /// Adds a sub-activity.
    /// </summary>
    /// <param name="name">
    /// Sub-activity name.
    /// </param>
    /// <exception cref="System.ArgumentException">
    /// <paramref name="name" /> is null or empty.
    /// </exception>
    public IProgressActivity AddSubActivity(string name)
    {
      if (string.IsNullOrEmpty(name))
      {
        throw new ArgumentException("name");
      }

      // After Detach, new sub-activities are built unattached, so they report nothing and are not
      // added to this tree.
      if (notify == null)
      {
        return new ProgressActivity(null, name);
      }

      // A new sub-activity reopens this activity, since completion requires every sub-activity to
      // be completed.
      IsCompleted = false;
      var subActivity = new ProgressActivity(this, name);
      subActivities.Add(subActivity);
      notify.ActivityCreated(subActivity);

      return subActivity;
    }

    /// <summary>
    /// Gets the name of this activity.
    /// </summary>
    public string Name { get; }

    /// <summary>
    /// Gets or sets the description of this activity.
    /// </summary>
    public string Description
    {
      get => description;

      set
      {
        // Once detached, a new description is dropped and the getter keeps returning the last
        // accepted value.
        if (notify != null)
        {
          description = value;
          notify.DescriptionChanged(this);
        }
      }
    }

    /// <summary>
    /// Gets or sets the number of steps for this activity.
    /// </summary>
    public int StepCount
    {
      get => stepCount;

      set
      {
        stepCount = value;
        UpdateMaximum(this);
        CheckCompleted();
      }
    }

    /// <summary>
    /// Gets or sets the current step for this activity.
    /// </summary>
    public int CurrentStep
    {
      get => currentStep;

      set
      {
        // The value is not clamped; a step past StepCount still counts as complete, and the view
        // model caps the percentage.
        currentStep = value;
        UpdateValue(this);
        CheckCompleted();
      }
    }

    #endregion

    #region Private methods

    private void UpdateValue(ProgressActivity activity)
    {
      if (notify != null)
      {
        // Value adds this activity's own steps to the summed values of its sub-activities.
        // Example: CurrentStep 2 with sub-activities at 3 and 1 gives Value 6.
        Value = CurrentStep + subActivities.Sum(a => a.Value);
        notify.ValueChanged(activity);
      }
    }

    private void UpdateMaximum(ProgressActivity activity)
    {
      if (notify != null)
      {
        // Maximum is built the same way: StepCount 4 with sub-activities of 5 and 5 gives Maximum
        // 14.
        Maximum = StepCount + subActivities.Sum(a => a.Maximum);
        notify.MaximumChanged(activity);
      }
    }

    private void CheckCompleted()
    {
      if (notify != null)
      {
        // A StepCount of zero with no sub-activities is already complete as soon as it is checked,
        // so this closes the window.
        IsCompleted = CurrentStep >= StepCount && subActivities.TrueForAll(a => a.IsCompleted);
        if (IsCompleted)
        {
          notify.ActivityCompleted();
        }
      }
    }

    #endregion

    #region Private fields

    private readonly List<ProgressActivity> subActivities = new List<ProgressActivity>();

    private INotifyActivityChanged notify;
    private string description;
    private int stepCount;
    private int currentStep;

    #endregion
  }
}
