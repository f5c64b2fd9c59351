/*
 * Holds the update-alert options as an application-wide singleton, mirrored from
 * Properties.Settings.Default. The constructor loads the stored values through LoadSettings,
 * except on .NET Framework, where the field defaults stay in force. Most setters only change
 * memory and raise PropertyChanged, and SaveSettings writes all fields back to Settings.Default
 * and saves them. AskUserToEnableAlert and UpdateRecentAlert save immediately. AlertIsDue combines
 * the admin restriction, the enabled flag and the interval since the last alert.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.SessionManager.UpdateManager
{
    /// <summary>
    /// Holds the settings that control how and when the user is alerted about software updates.
    /// </summary>
    internal class UpdateManagerAlerts: System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Stays null until Instance is first read, so settings load on first use rather than at
        /// startup.
        /// </summary>
        private static UpdateManagerAlerts instance = null;

        /// <summary>
        /// new DateTime() is DateTime.MinValue; with no loaded value, any interval since it has
        /// already passed.
        /// </summary>
        private DateTime recentAlert = new DateTime();

        private bool alertEnabled = false;

        /// <summary>
        /// These start at 0 when no settings are loaded, which makes the interval zero.
        /// </summary>
        private int alertDistanceDays;

        private int alertDistanceMinutes;

        private bool alertAdminsOnly = false;

        private string customInstallationExtensionsPath;

        private bool useCustomInstallationExtensionsPath = false;


        private string customInstallationsConfigurationPath;

        private bool useCustomInstallationsConfigurationPath = false;

        /// <summary>
        /// False when settings are not loaded, although the stored default is True.
        /// </summary>
        private bool askUserToEnableAlert;


        /// <summary>
        /// The first read constructs the object, and therefore loads settings; later reads return
        /// the same object.
        /// </summary>
        internal static UpdateManagerAlerts Instance => instance ?? (instance = new UpdateManagerAlerts());

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected  void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The CallerMemberName default makes each setter report its own property name.
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public string LongDescription => @"Here you can set how you want to be notified about software updates. The notification takes place via the Windows Notification Area.";

        private UpdateManagerAlerts()
        {
            // The description starts with ".NET Framework" only on that runtime; on .NET (Core)
            // the stored settings are loaded.
            if (RuntimeInformation.FrameworkDescription.StartsWith(".NET Framework"))
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Assembly is running in a .NET Framework application. No user settings will be loaded. Default settings will be used.", ".ctor");
            }
            else
            {
                this.LoadSettings();
            }
        }

        public DateTime RecentAlert
        {
            
            get
            {
                return recentAlert;
            }

            // Private, so only UpdateRecentAlert changes the timestamp from outside loading.
            private set
            {
                recentAlert = value;
                OnPropertyChanged();
            }
        }

        public int AlertDistanceDays
        {
            get
            {
                return alertDistanceDays;
            }

            set
            {
                alertDistanceDays = value;
                OnPropertyChanged();
            }
        }

        public int AlertDistanceMinutes
        {
            get
            {
                return alertDistanceMinutes;
            }

            set
            {
                alertDistanceMinutes = value;
                OnPropertyChanged();
            }
        }

        public bool AlertIsDue
        {
            get
            {
                bool isDue;

                // When alerts are limited to admins and the user lacks admin rights, no alert is
                // due even if alerts are enabled.
                if (AlertAdminsOnly && (false == PreconditionRequest.Instance.HasUserAdminRights))
                {
                    isDue = false;
                }
                else if (AlertEnabled)
                {
                    // TimeSpan(days, hours, minutes, seconds): a last alert at 08:00 with 1 day
                    // and 30 minutes is due from 08:30 the next day; 90 minutes counts as 1 hour
                    // 30.
                    isDue = ((RecentAlert + new TimeSpan(AlertDistanceDays, 0, AlertDistanceMinutes, 0)) <= DateTime.Now);
                }
                else
                {
                    isDue = false;
                }

                return isDue;
            }
        }


        public bool AlertEnabled
        {
            get
            {
                return alertEnabled;
            }

            set
            {
                alertEnabled = value;
                OnPropertyChanged();
            }
        }

        internal bool AskUserToEnableAlert
        {
            get
            {
                return askUserToEnableAlert;
            }

            // Unlike the other setters, this one persists all settings at once and raises no
            // PropertyChanged.
            set
            {
                askUserToEnableAlert = value;
                SaveSettings();
            }
        }

        public bool AlertAdminsOnly
        {
            get
            {
                return alertAdminsOnly;
            }

            set
            {
                alertAdminsOnly = value;
                OnPropertyChanged();
            }
        }

        public string CustomInstallationExtensionsPath
        {
            get
            {
                return customInstallationExtensionsPath;
            }

            // The path and flag setters neither notify nor save; the values persist only at the
            // next SaveSettings.
            set
            {
                customInstallationExtensionsPath = value;
            }
        }

        public bool UseCustomInstallationExtensionsPath
        {
            get
            {
                return useCustomInstallationExtensionsPath;
            }

            set
            {
                useCustomInstallationExtensionsPath = value;
            }
        }

        public string CustomInstallationsConfigurationPath
        {
            get
            {
                return customInstallationsConfigurationPath;
            }

            set
            {
                customInstallationsConfigurationPath = value;
            }
        }

        public bool UseCustomInstallationsConfigurationPath
        {
            get
            {
                return useCustomInstallationsConfigurationPath;
            }

            set
            {
                useCustomInstallationsConfigurationPath = value;
            }
        }

        internal void LoadSettings()
        {
            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(LoadSettings));
            try
            {
                // Fields are assigned directly, so loading raises no PropertyChanged and does not
                // trigger the saving setter of AskUserToEnableAlert.
                this.askUserToEnableAlert = Properties.Settings.Default.UpdateManagerAlert_AskUserToEnableAlert;
                this.alertEnabled = Properties.Settings.Default.UpdateManagerAlert_AlertEnabled;
                this.alertDistanceDays = Properties.Settings.Default.UpdateManagerAlert_AlertDistanceDays;
                this.alertDistanceMinutes = Properties.Settings.Default.UpdateManagerAlert_AlertDistanceMinutes;
                this.alertAdminsOnly = Properties.Settings.Default.UpdateManagerAlert_AlertAdminsOnly;
                this.customInstallationExtensionsPath = Properties.Settings.Default.UpdateManagerAlert_CustomInstallationExtensionsPath;
                this.useCustomInstallationExtensionsPath = Properties.Settings.Default.UpdateManagerAlert_UseCustomInstallationExtensionsPath;
                this.customInstallationsConfigurationPath = Properties.Settings.Default.UpdateManagerAlert_CustomInstallationsConfigurationPath;
                this.useCustomInstallationsConfigurationPath = Properties.Settings.Default.UpdateManagerAlert_UseCustomInstallationsConfigurationPath;
                // RecentAlert is read in its own try, so a failure there keeps MinValue while the
                // other values stay loaded.
                try
                {
                    this.recentAlert = Properties.Settings.Default.UpdateManagerAlert_RecentAlert;
                }
                catch (Exception exc)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), false, exc, nameof(LoadSettings));
                }
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Value of  'RecentAlert': '" + this.RecentAlert.ToShortDateString() + "'.", nameof(LoadSettings));
            }
            catch (Exception exc)
            {
                // If an earlier read fails, the fields already assigned keep their loaded values
                // and the rest keep their defaults.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc, nameof(LoadSettings));
            }

            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(LoadSettings));
        }

        internal void SaveSettings()
        {
            try
            {
                Properties.Settings.Default.UpdateManagerAlert_AskUserToEnableAlert = this.AskUserToEnableAlert;
                Properties.Settings.Default.UpdateManagerAlert_AlertEnabled = this.AlertEnabled;
                Properties.Settings.Default.UpdateManagerAlert_AlertDistanceDays = this.alertDistanceDays;
                Properties.Settings.Default.UpdateManagerAlert_AlertDistanceMinutes = this.alertDistanceMinutes;
                Properties.Settings.Default.UpdateManagerAlert_AlertAdminsOnly = this.AlertAdminsOnly;
                Properties.Settings.Default.UpdateManagerAlert_CustomInstallationExtensionsPath = this.CustomInstallationExtensionsPath;
                Properties.Settings.Default.UpdateManagerAlert_UseCustomInstallationExtensionsPath = this.UseCustomInstallationExtensionsPath;
                Properties.Settings.Default.UpdateManagerAlert_CustomInstallationsConfigurationPath = this.CustomInstallationsConfigurationPath;
                Properties.Settings.Default.UpdateManagerAlert_UseCustomInstallationsConfigurationPath = this.UseCustomInstallationsConfigurationPath;
                // All ten settings are copied back, so a save also writes unchanged values.
                Properties.Settings.Default.UpdateManagerAlert_RecentAlert = this.RecentAlert;
                // Save passes the user-scoped values to CustomSettingsProvider, the provider named
                // on the Settings class, which rewrites the file.
                Properties.Settings.Default.Save();
            }
            catch (Exception exc)
            {
                // Errors are logged and not rethrown, so callers cannot tell whether the save
                // succeeded.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc, nameof(SaveSettings));
            }
        }

        internal void UpdateRecentAlert()
        {
            // Going through the private setter raises PropertyChanged before saving, and the next
            // AlertIsDue measures the interval from this moment.
            this.RecentAlert = DateTime.Now;
            this.SaveSettings();
        }
    }
}
