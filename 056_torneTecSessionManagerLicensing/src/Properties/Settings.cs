/*
 * Holds the per-user licence alert options and a list of known hardware URLs as typed properties
 * over ApplicationSettingsBase, each read and written through the indexer under its own property
 * name. Every property is user-scoped, so values come from the user's user.config when present and
 * otherwise from the DefaultSettingValue string, parsed into the property type. Setters change
 * only the in-memory values, which reach user.config once Save is called on the instance. Four of
 * the alert switches have a day count beside them.
 */
using System.Configuration;

namespace torneTec.SessionManager.Licensing.Properties
{
    /// <summary>
    /// User settings of the licensing assembly (stored in the user's user.config): the licence
    /// alert options and the known URLs of torneTec hardware. The defaults are those of
    /// <see cref="LicenseAlerts"/>.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so its property reads and writes are locked, letting
        /// several threads share this one object.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// All callers get the same instance, so a value set through Default is seen everywhere in
        /// the process, whether saved or not.
        /// </summary>
        public static Settings Default => defaultInstance;

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool LicenseAlert_AlertOnlyToLocalLicenses { get => (bool)this[nameof(LicenseAlert_AlertOnlyToLocalLicenses)]; set => this[nameof(LicenseAlert_AlertOnlyToLocalLicenses)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool LicenseAlert_BorrowExpiration { get => (bool)this[nameof(LicenseAlert_BorrowExpiration)]; set => this[nameof(LicenseAlert_BorrowExpiration)] = value; }

        /// <summary>
        /// Day count paired with LicenseAlert_BorrowExpiration; the default text "10" is parsed to
        /// the int 10 when no user value exists.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("10")]
        public int LicenseAlert_BorrowExpirationDays { get => (int)this[nameof(LicenseAlert_BorrowExpirationDays)]; set => this[nameof(LicenseAlert_BorrowExpirationDays)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool LicenseAlert_MaintenanceEnd { get => (bool)this[nameof(LicenseAlert_MaintenanceEnd)]; set => this[nameof(LicenseAlert_MaintenanceEnd)] = value; }

        [UserScopedSetting, DefaultSettingValue("30")]
        public int LicenseAlert_MaintenanceEndDays { get => (int)this[nameof(LicenseAlert_MaintenanceEndDays)]; set => this[nameof(LicenseAlert_MaintenanceEndDays)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool LicenseAlert_ExpirationDate { get => (bool)this[nameof(LicenseAlert_ExpirationDate)]; set => this[nameof(LicenseAlert_ExpirationDate)] = value; }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int LicenseAlert_ExpirationDateDays { get => (int)this[nameof(LicenseAlert_ExpirationDateDays)]; set => this[nameof(LicenseAlert_ExpirationDateDays)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool LicenseAlert_UsagePeriodEnd { get => (bool)this[nameof(LicenseAlert_UsagePeriodEnd)]; set => this[nameof(LicenseAlert_UsagePeriodEnd)] = value; }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int LicenseAlert_UsagePeriodEndDays { get => (int)this[nameof(LicenseAlert_UsagePeriodEndDays)]; set => this[nameof(LicenseAlert_UsagePeriodEndDays)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool LicenseAlert_IgnoreExpiredDates { get => (bool)this[nameof(LicenseAlert_IgnoreExpiredDates)]; set => this[nameof(LicenseAlert_IgnoreExpiredDates)] = value; }

        /// <summary>
        /// The default is a fixed date parsed from its string, and the two Recent…FrequentAlert
        /// settings are the only DateTime values and start equal.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2020-01-01")]
        public System.DateTime LicenseAlert_RecentLongFrequentAlert { get => (System.DateTime)this[nameof(LicenseAlert_RecentLongFrequentAlert)]; set => this[nameof(LicenseAlert_RecentLongFrequentAlert)] = value; }

        [UserScopedSetting, DefaultSettingValue("2020-01-01")]
        public System.DateTime LicenseAlert_RecentShortFrequentAlert { get => (System.DateTime)this[nameof(LicenseAlert_RecentShortFrequentAlert)]; set => this[nameof(LicenseAlert_RecentShortFrequentAlert)] = value; }

        /// <summary>
        /// The default is an XML-serialized string array with no items, so a fresh user gets an
        /// empty collection rather than null.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?><ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public System.Collections.Specialized.StringCollection TornetecHardware_KnownURLs { get => (System.Collections.Specialized.StringCollection)this[nameof(TornetecHardware_KnownURLs)]; set => this[nameof(TornetecHardware_KnownURLs)] = value; }
    }
}
