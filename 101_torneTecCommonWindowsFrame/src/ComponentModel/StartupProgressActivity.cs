/*
 * Builds a tree of progress activities in which each node adds its own steps to the totals of its
 * sub-activities. Each child's notify target is its parent, and the root's target is the external
 * listener. Setting CurrentStep or StepCount recomputes this node's Value or Maximum and notifies
 * the parent. The parent then recomputes through ValueChanged or MaximumChanged and passes the
 * originating activity further up, so the root sees whole-tree totals. Description changes and new
 * sub-activities are forwarded to the top unchanged.
 */
using torneTec.Common.ProgressWindow;
using torneTec.Common.Windows.Frame.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal class StartupProgressActivity : IProgressActivity, INotifyStartupActivityChanged
    {
        private readonly INotifyStartupActivityChanged notify;
        private string description;
        private int stepCount;
        private int currentStep;

        private readonly List<StartupProgressActivity> subActivities = new();

        internal StartupProgressActivity(string name, INotifyStartupActivityChanged notify)
        {
            Guard.NotEmpty(name, "name");
            Guard.NotNull(notify, "notify");

            Name = name;
            this.notify = notify;
        }

        public string Name { get; }

        public string Description
        {
            get => description;
            set
            {
                description = value;
                notify.DescriptionChanged(this);
            }
        }

        public int StepCount
        {
            get => stepCount;
            set
            {
                stepCount = value;
                UpdateMaximum(this);
            }
        }

        public int CurrentStep
        {
            get => currentStep;
            set
            {
                currentStep = value;
                UpdateValue(this);
            }
        }

        internal double Value { get; private set; }

        internal double Maximum { get; private set; }

        public IProgressActivity AddSubActivity(string name)
        {
            Guard.NotEmpty(name, "name");

            // Adding a child does not recompute Value or Maximum. The child's figures only enter
            // the totals on this node's next update.
            var activity = new StartupProgressActivity(name, this);
            subActivities.Add(activity);
            notify.ActivityCreated(activity);

            return activity;
        }

        /// <summary>
        /// This is called by a child. It recomputes this node's aggregate and forwards the child,
        /// not this node, as the changed activity.
        /// </summary>
        public void ValueChanged(StartupProgressActivity activity) => UpdateValue(activity);

        public void MaximumChanged(StartupProgressActivity activity) => UpdateMaximum(activity);

        public void DescriptionChanged(StartupProgressActivity activity) => notify.DescriptionChanged(activity);

        public void ActivityCreated(StartupProgressActivity activity) => notify.ActivityCreated(activity);

        private void UpdateValue(StartupProgressActivity activity)
        {
            // Example: with CurrentStep 2 and two children whose Values are 3 and 1, Value becomes
            // 6. Each child's Value already includes its own sub-activities.
            Value = this.CurrentStep + this.subActivities.Sum(a => a.Value);
            this.notify.ValueChanged(activity);
        }

        private void UpdateMaximum(StartupProgressActivity activity)
        {
            Maximum = this.StepCount + this.subActivities.Sum(a => a.Maximum);
            this.notify.MaximumChanged(activity);
        }
    }
}
