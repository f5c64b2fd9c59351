using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using torneTec.Common.ProgressWindow;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class SplashWindowViewModel : ViewModelBase, INotifyStartupActivityChanged, IStartupProgressInformation
    {
        #region Properties

        public event Action<IProgressActivity> ActivityCreated;

        public string Version { get; }

        public string Copyright { get; }

        public string Progress
        {
            get => progress;
            set
            {
                if (progress != value)
                {
                    progress = value;
                    OnPropertyChanged(nameof(Progress));
                }
            }
        }

        #endregion

        #region Methods

        internal SplashWindowViewModel(string version, string releaseName)
        {
            // The release name fills the first placeholder of the resource format and the version
            // fills the second.
            Version = string.Format(Resource.StartupSplashVersionTextFormat, releaseName, version);

            // Use the copyright of the entry assembly
            Assembly assembly = Assembly.GetEntryAssembly();
            AssemblyCopyrightAttribute copyright = assembly?.GetCustomAttributes<AssemblyCopyrightAttribute>().FirstOrDefault();
            if (copyright != null)
            {
                Copyright = copyright.Copyright;
            }

            // Fallback to the legal copyright of the assembly file, if any
            if (string.IsNullOrEmpty(Copyright) && assembly != null && File.Exists(assembly.Location))
            {
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
                Copyright = fileVersionInfo?.LegalCopyright;
            }
        }

        public IProgressActivity CreateStartupActivity(string key)
        {
            // Only one root activity may exist. A second call throws rather than replacing it, so
            // the percentage always refers to the first activity.
            Guard.NotEmpty(key, nameof(key));
            if (startupActivity != null)
            {
                throw new InvalidOperationException("Startup activity already exists");
            }

            // The activity gets this view model as its notification target, which is how its
            // changes reach the interface methods below.
            startupActivity = new StartupProgressActivity(key, this);
            return startupActivity;
        }

        void INotifyStartupActivityChanged.ValueChanged(StartupProgressActivity activity)
        {
            // The activity whose value changed last becomes the one whose description is shown.
            currentActivity = activity;
            UpdateProgress();
        }

        void INotifyStartupActivityChanged.MaximumChanged(StartupProgressActivity activity)
        {
            UpdateProgress();
        }

        void INotifyStartupActivityChanged.DescriptionChanged(StartupProgressActivity activity)
        {
            // Description changes of other activities are ignored until those activities change
            // their value.
            if (activity == currentActivity)
            {
                UpdateProgress();
            }
        }

        void INotifyStartupActivityChanged.ActivityCreated(StartupProgressActivity activity)
        {
            ActivityCreated?.Invoke(activity);
        }

        private void UpdateProgress()
        {
            // Without a root activity the percentage stays 0. With a root activity whose maximum
            // is not positive, it shows 100.
            int percent = 0;
            if (startupActivity != null)
            {
                percent = 100;
                if (startupActivity.Maximum > 0.0)
                {
                    // For example, Value 3 of Maximum 8 gives 37.5, which rounds to 38. The clamp
                    // pins a negative value to 0 and a value above the maximum to 100.
                    percent = (int)Math.Round(startupActivity.Value * 100 / startupActivity.Maximum);
                    percent = Math.Max(Math.Min(percent, 100), 0);
                }
            }
            // Until some activity changes its value, the generic startup description resource is
            // shown.
            string description = currentActivity != null ? currentActivity.Description : Resource.StartupProgressDescription;
            Progress = string.Format(Resource.StartupSplashProgressTextFormat, percent, description);
        }

        #endregion

        #region Fields

        private StartupProgressActivity startupActivity;
        private StartupProgressActivity currentActivity;
        private string progress;

        #endregion
    }
}
