using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// Contains the setting for user notification for license events
    /// </summary>
    public class LicenseAlerts : INotifyPropertyChanged
    {
        #region Static Members

        private static LicenseAlerts instance;

        #endregion

        #region Member Variables

        private bool notifyBorrowExpiration = true;

        private int notifyMaintenanceEndDays = 30;

        private bool notifyMaintenanceEnd = true;

        private int notifyExpirationDateDays = 10;

        private bool notifyExpirationDate = true;

        private int notifyUsagePeriodEndDays = 10;

        private bool notifyUsagePeriodEnd = true;

        private int notifyBorrowExpirationDays = 10;

        private bool notifyOnlyForLocalLicenses = true;

        /// <summary>
        /// Starting value for the long reminder timestamp. It lies in the past, so with no stored
        /// value the first due check passes unless the distance spans the whole time since then.
        /// </summary>
        private DateTime recentLongFrequentUserNotification = new DateTime(2020,1,1);

        private DateTime recentShortFrequentUserNotification = new DateTime(2020, 1, 1);

        private bool ignoreReachedDates = true;
        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of LicenseAlert and loads the settings from disk.
        /// </summary>
        protected LicenseAlerts()
        {
            // Under the classic .NET Framework the stored user settings are never read, so the
            // field initialisers stay in effect: all four alerts on, only local licenses, reached
            // dates ignored, 30 days before maintenance end and 10 days before expiration, usage
            // period end and borrow end.
            if (RuntimeInformation.FrameworkDescription.StartsWith(".NET Framework"))
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Assembly is running in a .NET Framework application. No user settings will be loaded. Default settings will be used.", ".ctor");
            }
            else
            {
                LoadSettings();
            }
        }

        #endregion
        #region Singleton
        /// <summary>
        /// Returns the instance of the LicenseAlert class. As this class is a singleton only one instance will be returned.
        /// </summary>
        internal static LicenseAlerts Instance
        {
            get
            {
                // The first access creates the instance, and its constructor may read the stored
                // settings.
                if (instance == null)
                {
                    instance = new LicenseAlerts();
                }
                return instance;
            }
        }
        #endregion

        #region Properties

        public string LongDescription => "Here you can set how you want to be notified about licenses that are about to expire or whose maintenance period is about to end. The notification is done via the Windows Notification Area.";

        /// <summary>
        /// Gets if a user notification for any setting is enabled
        /// </summary>
        public bool AnyUserNotificationEnabled
        {
            get
            {
                // Only the four alert switches count here. The local-only and reached-dates
                // options do not enable anything by themselves.
                return
                    NotifyBorrowExpiration ||
                    NotifyExpirationDate ||
                    NotifyMaintenanceEnd ||
                    NotifyUsagePeriodEnd;
            }
        }

        /// <summary>
        /// Gets or sets if alerts should only be given for local licenses
        /// </summary>
        public bool NotifyOnlyForLocalLicenses
        {
            get => notifyOnlyForLocalLicenses;
            set
            {
                notifyOnlyForLocalLicenses = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets if license events shall be alerted even if the end or expiration date is in the past
        /// </summary>
        public bool IgnoreReachedDates
        {
            get => ignoreReachedDates;
            set
            {
                ignoreReachedDates = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets/Sets the number of days the user gets a notification before his borrow expires
        /// </summary>
        public int NotifyBorrowExpirationDays
        {
            get { return notifyBorrowExpirationDays; }
            set
            {
                notifyBorrowExpirationDays = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or Sets if the user should be notified about an expiring borrow.
        /// </summary>
        public bool NotifyBorrowExpiration
        {
            get { return notifyBorrowExpiration; }
            set
            {
                notifyBorrowExpiration = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets/Sets the number of days the user gets a notification before his maintenance end date
        /// </summary>
        public int NotifyMaintenanceEndDays
        {
            get { return notifyMaintenanceEndDays; }
            set
            {
                notifyMaintenanceEndDays = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or Sets if the user should be notified about a maintenance end date
        /// </summary>
        public bool NotifyMaintenanceEnd
        {
            get { return notifyMaintenanceEnd; }
            set
            {
                notifyMaintenanceEnd = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets/Sets the number of days the user gets a notification before his license expiration date
        /// </summary>
        public int NotifyExpirationDateDays
        {
            get { return notifyExpirationDateDays; }
            set
            {
                notifyExpirationDateDays = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or Sets if the user should be notified about expiring products
        /// </summary>
        public bool NotifyExpirationDate
        {
            get { return notifyExpirationDate; }
            set
            {
                notifyExpirationDate = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets/Sets the number of days the user gets a notification before his usage period expires
        /// </summary>
        public int NotifyUsagePeriodEndDays
        {
            get { return notifyUsagePeriodEndDays; }
            set
            {
                notifyUsagePeriodEndDays = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the notification distance for the short issue time span in days.
        /// </summary>
        public int ShortUserNotificatonDistance => ApplicationSettings.ShortUserNotificatonDistance;

        /// <summary>
        /// Gets the notification distance for the long issue time span in days.
        /// </summary>
        public int LongUserNotificatonDistance => ApplicationSettings.ShortUserNotificatonDistance;

        /// <summary>
        /// Gets or Sets if the user should be notified about the end of a licenses usage period
        /// </summary>
        public bool NotifyUsagePeriodEnd
        {
            get { return notifyUsagePeriodEnd; }
            set
            {
                notifyUsagePeriodEnd = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the recent user notification time stamp for the long issue time span.
        /// </summary>
        internal DateTime RecentLongFrequentUserNotification
        {
            get => recentLongFrequentUserNotification;
            // Only this class sets the timestamp, through LoadSettings and the Update methods.
            private set
            {
                recentLongFrequentUserNotification = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the recent user notification time stamp for the short issue time span.
        /// </summary>
        internal DateTime RecentShortFrequentUserNotification
        {
            get => recentShortFrequentUserNotification;
            private set
            {
                recentShortFrequentUserNotification = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets if the long frequent user notification is due based on the recent long frequent user notification and the set distance between two notifications.
        /// </summary>
        internal bool LongFrequentUserNotificationIsDue => RecentLongFrequentUserNotification.Add(new TimeSpan(LongUserNotificatonDistance, 0, 0, 0)) <= DateTime.Now;

        /// <summary>
        /// Gets if the short frequent user notification is due based on the recent short frequent user notification and the set distance between two notifications.
        /// </summary>
        internal bool ShortFrequentUserNotificationIsDue => RecentShortFrequentUserNotification.Add(new TimeSpan(ShortUserNotificatonDistance, 0, 0, 0)) <= DateTime.Now;

        #endregion

        #region Methods

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName fills in the calling property's name. With no subscribers nothing
            // is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Sets a new license alert compare time.
        /// </summary>
        internal void RefreshCompareTime()
        {
            // Changes the shared static CompareTime, not a value of this instance.
            CompareTime = DateTime.Now;
        }

        /// <summary>
        /// Stamps the long reminder with local now and saves at once so the interval is kept across
        /// restarts. SaveSettings writes every setting, not only this timestamp.
        /// </summary>
        internal void UpdateRecentLongFrequentUserNotification()
        {
            RecentLongFrequentUserNotification = DateTime.Now;
            SaveSettings();
        }

        /// <summary>
        /// Stamps the short reminder with local now and saves every setting, as for the long
        /// reminder.
        /// </summary>
        internal void UpdateRecentShortFrequentUserNotification()
        { 
            RecentShortFrequentUserNotification = DateTime.Now;
            SaveSettings();
        }

        /// <summary>
        /// Loads the settings from disk
        /// </summary>
        internal void LoadSettings()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(LoadSettings));
            // If any read in this block throws, the settings after it keep their current values.
            // The error is logged with the flag set to true, and loading ends without rethrowing.
            try
            {
                // Each assignment goes through a setter, so loading raises one PropertyChanged
                // event per setting.
                NotifyOnlyForLocalLicenses = Properties.Settings.Default.LicenseAlert_AlertOnlyToLocalLicenses;
                NotifyBorrowExpiration = Properties.Settings.Default.LicenseAlert_BorrowExpiration;
                NotifyBorrowExpirationDays = Properties.Settings.Default.LicenseAlert_BorrowExpirationDays;
                NotifyMaintenanceEnd = Properties.Settings.Default.LicenseAlert_MaintenanceEnd;
                NotifyMaintenanceEndDays = Properties.Settings.Default.LicenseAlert_MaintenanceEndDays;
                NotifyExpirationDate = Properties.Settings.Default.LicenseAlert_ExpirationDate;
                NotifyExpirationDateDays = Properties.Settings.Default.LicenseAlert_ExpirationDateDays;
                NotifyUsagePeriodEndDays = Properties.Settings.Default.LicenseAlert_UsagePeriodEndDays;
                NotifyUsagePeriodEnd = Properties.Settings.Default.LicenseAlert_UsagePeriodEnd;
                IgnoreReachedDates = Properties.Settings.Default.LicenseAlert_IgnoreExpiredDates;
                // UserAlert was introduced with IDCS 4.4
                // So, settings file might not contain settings for user alerts.
                try
                {
                    RecentLongFrequentUserNotification = Properties.Settings.Default.LicenseAlert_RecentLongFrequentAlert;
                }
                catch (Exception e)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseAlerts),false, e, nameof(LoadSettings));
                }
                // Logged even after a failed read, so the entry then shows the value that was
                // kept.
                SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseAlerts), $"Value of  '{nameof(RecentLongFrequentUserNotification)}': '{RecentLongFrequentUserNotification.ToShortDateString()}'.", nameof(LoadSettings));
                try
                {
                    RecentShortFrequentUserNotification = Properties.Settings.Default.LicenseAlert_RecentShortFrequentAlert;
                }
                catch (Exception e)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseAlerts),false, e, nameof(LoadSettings));
                }
                SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseAlerts), $"Value of  '{nameof(RecentShortFrequentUserNotification)}': '{RecentShortFrequentUserNotification.ToShortDateString()}'.", nameof(LoadSettings));
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseAlerts),true, e, nameof(LoadSettings));
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(LoadSettings));
        }
        /// <summary>
        /// Saves the current settings to disk
        /// </summary>
        internal void SaveSettings()
        {
            // A failing write or Save is logged with the flag set to true and not rethrown, so the
            // values in memory stay as they are even though they were not stored.
            try
            {
                Properties.Settings.Default.LicenseAlert_AlertOnlyToLocalLicenses = NotifyOnlyForLocalLicenses;
                Properties.Settings.Default.LicenseAlert_BorrowExpiration = NotifyBorrowExpiration;
                Properties.Settings.Default.LicenseAlert_BorrowExpirationDays = NotifyBorrowExpirationDays;
                Properties.Settings.Default.LicenseAlert_MaintenanceEnd = NotifyMaintenanceEnd;
                Properties.Settings.Default.LicenseAlert_MaintenanceEndDays = NotifyMaintenanceEndDays;
                Properties.Settings.Default.LicenseAlert_ExpirationDate = NotifyExpirationDate;
                Properties.Settings.Default.LicenseAlert_ExpirationDateDays = NotifyExpirationDateDays;
                Properties.Settings.Default.LicenseAlert_UsagePeriodEnd = NotifyUsagePeriodEnd;
                Properties.Settings.Default.LicenseAlert_UsagePeriodEndDays = NotifyUsagePeriodEndDays;
                Properties.Settings.Default.LicenseAlert_RecentShortFrequentAlert = RecentShortFrequentUserNotification;
                Properties.Settings.Default.LicenseAlert_RecentLongFrequentAlert = RecentLongFrequentUserNotification;
                Properties.Settings.Default.LicenseAlert_IgnoreExpiredDates = IgnoreReachedDates;
                // Persists the assigned user-scoped values. Before this call they exist only in
                // memory.
                Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseAlerts), true, e, nameof(SaveSettings));
            }
        }
        #endregion

        #region Static Variables

        /// <summary>
        /// Static and set when the type is first used, so it is shared across instances and only
        /// moves when RefreshCompareTime runs.
        /// </summary>
        internal static DateTime CompareTime { get; private set; } = DateTime.Now;
        #endregion
    }
}
