using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// Defines an application in order to determine whether a specific setting is used or not.
    /// </summary>
    internal static class ApplicationSettings
    {
        /// <summary>
        /// Gets the path of the settings file for this application.
        /// </summary>
        internal static string AppSettingsFilePath
        {
            get
            {
                // The path is the assembly file path with ".config" appended. For example,
                // "Lic.dll" becomes "Lic.dll.config" in the same folder.
                return Assembly.GetExecutingAssembly().Location + ".config";
            }
        }

        /// <summary>
        /// Determines whether this application is allowed to access resources on the Internet or not.
        /// </summary>
        public static bool AllowInternetAccess { get; }

        /// <summary>
        /// Gets the name of the gateway to use. 
        /// </summary>
        internal static string GatewayAccess { get; }

        /// <summary>
        /// Determines whether the administrator feature is available or not.
        /// It is enabled by an available license entry or can be forced via the config file.
        /// </summary>
        internal static bool IsLicAdminModeEnabled { get; }

        /// <summary>
        /// Determines whether it is allowed to create extended CodeMeter containers under the provided firm code container or not.
        /// </summary>
        internal static bool IsExtendedCmContainerCreationAllowed { get; }

        /// <summary>
        /// Gets the firm code which should be supported by this application.
        /// </summary>
        internal static FirmCodeSupport FirmCodeSupport { get; }

        /// <summary>
        /// Indicates whether license items with product code 3 (torneTec licensed container) should be visible or not.
        /// In case of <see langword="false"/> these items are never returned via GetData calls.
        /// </summary>
        internal static bool ShowProductCodeTornetecContainer { get; }

        /// <summary>
        /// Indicates whether license items with product code 2 (only for protection) should be visible or not.
        /// In case of <see langword="false"/> these items are never returned via GetData calls.
        /// </summary>
        internal static bool ShowProductCodeProtectionOnly { get; }

        /// <summary>
        /// Indicates whether license items with product code 1 (licensed with TeldevelKey Id) should be visible or not.
        /// In case of <see langword="false"/> these items are never returned via GetData calls.
        /// </summary>
        internal static bool ShowProductCodeTeldevelKeyId { get; }

        /// <summary>
        /// Gets a list of product codes which should be hidden in license administration or for firm code container writing in general.
        /// </summary>
        internal static List<uint> HiddenProductCodes
        {
            // A new list is built on each call, so callers can change it without affecting later
            // results. None of the three Show flags is assigned a default, so they start as false.
            // Without configuration entries the result is therefore [3, 1, 2], in that order.
            get
            {
                List<uint> hiddenProductCodes = new List<uint>();

                if (!ShowProductCodeTornetecContainer)
                {
                    hiddenProductCodes.Add(3u);
                }
                if (!ShowProductCodeTeldevelKeyId)
                {
                    hiddenProductCodes.Add(1u);
                }
                if (!ShowProductCodeProtectionOnly)
                {
                    hiddenProductCodes.Add(2u);
                }

                return hiddenProductCodes;

            }
        }

        /// <summary>
        /// Gets the maximum count of container entries in firm code container after which migration by Teldevel key id will abort.
        /// </summary>
        internal static int TeldevelKeyIdMigrationMaxCount { get; }

        /// <summary>
        /// Indicates whether new license entries look up for a TeldevelKeyId of the customer or a TeldevelKeyId of our system.
        /// </summary>
        internal static bool UseDevelopTeldevelKeyId { get; }

        /// <summary>
        /// Defines the short timeout (in milliseconds) used for a gateway call.
        /// </summary>
        internal static int GatewayCallShortTimeOut { get; }

        /// <summary>
        /// Defines the long timeout (in milliseconds) used for a gateway call.
        /// </summary>
        internal static int GatewayCallLongTimeOut { get; }

        /// <summary>
        /// Defines the timeout per item (in milliseconds) used for a gateway call.
        /// </summary>
        internal static int GatewayCallTimeOutPerItem { get; }

        /// <summary>
        /// Determines whether license entries provided by a gateway result should be serialized after verification or not (only logged).
        /// </summary>
        internal static bool SerializeTickets { get; }

        /// <summary>
        /// Determines whether the data in a license entry provided by a gateway result should be deserialized after verification or not (only logged).
        /// </summary>
        internal static bool DeserializeTickets { get; }

        /// <summary>
        /// Determines whether the application should try to get as much data as possible from a license entry provided by a gateway result after verification or not.
        /// Via this option the "unknown product code" errors may be solved.
        /// </summary>
        internal static bool DetermineTicketConstraintInfo { get; }

        /// <summary>
        /// Limits the maximum count of repair actions in the license administration.
        /// </summary>
        internal static int LicenseAdministrationMaxCount { get; }

        /// <summary>
        /// Maximum number of licenses (or items in general) per container which is supported by this application.
        /// </summary>
        internal static int TornetecHardwareMaxNumberOfLicensesPerContainer { get; }

        /// <summary>
        /// Maximum number of license container which is supported by this application.
        /// </summary>
        internal static int TornetecHardwareMaxNumberOfContainer { get; }

        /// <summary>
        /// State an upper limit of licenses per container after which only a warning is logged (and no license is activated).
        /// </summary>
        internal static int NumberOfLicensesPerContainerWarnLimit { get; }

        /// <summary>
        /// Gets the number of licenses which belong to one set within an activation process.
        /// This value is used to estimate the overall duration.
        /// </summary>
        internal static int EstimatedActivationDurationSetSize { get; }

        /// <summary>
        /// Gets the number of minutes used in calculation of the estimated duration for an activation.
        /// </summary>
        internal static int EstimatedActivationDurationMinutesPerSet { get; }

        /// <summary>
        /// Gets the number of licenses which belong to one set within a deactivation process.
        /// This value is used to estimate the overall duration.
        /// </summary>
        internal static int EstimatedDeactivationDurationSetSize { get; }

        /// <summary>
        /// Gets the number of minutes used in calculation of the estimated duration for a deactivation.
        /// </summary>
        internal static int EstimatedDeactivationDurationMinutesPerSet { get; }

        /// <summary>
        /// Gets the number of licenses which belong to one set within an update process.
        /// This value is used to estimate the overall duration.
        /// </summary>
        internal static int EstimatedUpdateDurationSetSize { get; }

        /// <summary>
        /// Gets the number of minutes used in calculation of the estimated duration for an update.
        /// </summary>
        internal static int EstimatedUpdateDurationMinutesPerSet { get; }

        /// <summary>
        /// Defines the maximum length of JSON strings under which potential error messages and strict check fail messages (including multiple variants) are
        /// stored within container items. 
        /// </summary>
        internal static int MaxJsonLength { get; }

        /// <summary>
        /// Configures the time reduction happening for automatically by the system borrowed licenses. For instance a date time value which represents the forward 
        /// calculation of current date time and <see cref="LicenItemInfo.AvailableDuration"/> is reduced by the configured value in this property to calculate a 
        /// secure borrowing space for licenses.
        /// </summary>
        internal static uint AutomaticBorrowTimeReduction { get; }

        /// <summary>
        /// Determines whether the process option 'borrowing request' is available or not.
        /// </summary>
        public static bool SupportBorrowing { get; }

        /// <summary>
        /// Determines whether the process option 'borrowing request' is available on protection level torneTec License and hardware container 
        /// or not.
        /// </summary>
        public static bool SupportBorrowingOnTornetecHardware { get; }

        /// <summary>
        /// Gets the number of days defining the last day of the search interval within this application.
        /// </summary>
        internal static int LicenseAlertMaxDays { get; }

        /// <summary>
        /// Gets the number of days defining the first day of the search interval within the instance of the GetLicenseAlerts class.
        /// This interval is used to check the expiration of licenses within the application.
        /// </summary>
        internal static int LicenseAlertMinDays { get; }

        /// <summary>
        /// Gets the maximum of entries which are stored per container (firm code container or protected firm code) as license history.
        /// </summary>
        internal static int LicenseHistoryCleanupLimit { get; }

        /// <summary>
        /// Defines the duration (inclusive) before expiting date in days for a short notification to user.
        /// </summary>
        internal static int ShortUserNotificatonDistance { get; }

        /// <summary>
        /// Defines the duration (inclusive) before expiting date in days for a long notification to user.
        /// </summary>
        internal static int LongUserNotificatonDistance { get; }

        /// <summary>
        /// Stores the preferred borrow period in hours used to limit the borrow calculation in case of 
        /// DetermineConnectedUicsByRequiredDuration = false.
        /// </summary>
        internal static int PreferredBorrowPeriodInHours { get; }

        /// <summary>
        /// Gets or sets the address of the proxy server to use.
        /// </summary>
        internal static string ProxyAddress { get; set; }

        /// <summary>
        /// Gets or sets the proxy server's username.
        /// </summary>
        public static string ProxyUsername { get; set; }

        /// <summary>
        /// Gets or sets the proxy server's password.
        /// </summary>
        public static string ProxyPassword { get; set; }

        /// <summary>
        /// Gets whether credentials are required or not.
        /// </summary>
        public static bool ProxyCredentialsRequired
        {
            // True only when an address is set and no username is given. For example, address
            // "proxy:8080" with no username gives true, and the same address with username "u"
            // gives false.
            get
            {
                // Returns true if internal well known proxy credentials should be used unless there are user defined credentials.
                return !string.IsNullOrEmpty(ApplicationSettings.ProxyAddress) && string.IsNullOrEmpty(ApplicationSettings.ProxyUsername);
            }
        }
        /// <summary>
        /// Gets whether a proxy server should be used or not.
        /// </summary>
        public static bool UseProxy
        {
            get
            {
                // A null or empty ProxyAddress means no proxy. On .NET Framework the JSON file is
                // never read, so this returns false unless ProxyAddress is assigned elsewhere.
                return !string.IsNullOrEmpty(ApplicationSettings.ProxyAddress);
            }
        }

        /// <summary>
        /// Defines the timeout (in milliseconds) used for a collect torneTec hardware container call.
        /// </summary>
        public static int CollectTornetecHardwareTimeOut { get; }

        /// <summary>
        /// Static constructor to initialize the class instance with its proper settings.
        /// Settings are read from the assembly configuration file.
        /// </summary>
        static ApplicationSettings()
        {
            // Defaults are assigned before the configuration file is read, so any key that is
            // missing, empty or fails to parse leaves these values in place. Each block below
            // wraps its own work in a try/catch, so one bad entry cannot abort this static
            // constructor and leave the type unusable.
            AllowInternetAccess = true;
            GatewayAccess = String.Empty;
            FirmCodeSupport = FirmCodeSupport.TornetecUfc;
            TeldevelKeyIdMigrationMaxCount = 6;

            // Defaults are in milliseconds: 10 s short, 100 s long, and 5 s per item.
            GatewayCallShortTimeOut = 10000;
            GatewayCallLongTimeOut = 100000;
            GatewayCallTimeOutPerItem = 5000;

            // int.MaxValue acts as no practical limit until the configuration file sets one. The
            // warning limit below works the same way.
            LicenseAdministrationMaxCount = int.MaxValue;

            // These hardware defaults allow 4 containers with 128 licenses each, which is 512 in
            // total.
            TornetecHardwareMaxNumberOfLicensesPerContainer = 128;
            TornetecHardwareMaxNumberOfContainer = 4;
            NumberOfLicensesPerContainerWarnLimit = int.MaxValue;

            EstimatedActivationDurationSetSize = 50;
            EstimatedActivationDurationMinutesPerSet = 5;

            EstimatedDeactivationDurationSetSize = 50;
            EstimatedDeactivationDurationMinutesPerSet = 5;

            EstimatedUpdateDurationSetSize = 25;
            EstimatedUpdateDurationMinutesPerSet = 5;

            AutomaticBorrowTimeReduction = 30u;

            SupportBorrowing = true;

            // The alert interval runs from day 0 to day 180.
            LicenseAlertMaxDays = 180;
            LicenseAlertMinDays = 0;
            LicenseHistoryCleanupLimit = 20;

            // The notification distances default to 1 day for the short notification and 30 days
            // for the long one.
            ShortUserNotificatonDistance = 1;
            LongUserNotificatonDistance = 30;

            PreferredBorrowPeriodInHours = 24;

            CollectTornetecHardwareTimeOut = 5000;

            // Proxy settings are only read outside of .NET Framework applications
            if (RuntimeInformation.FrameworkDescription.StartsWith(".NET Framework"))
            {
                // Legacy for .NET Framework
                SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                    "Assembly is running in a .NET Framework application. No proxy settings will be loaded. Default settings will be used.",
                    ".cctor");
            }
            else
            {
                // Proxy settings are read before the configuration file and come only from the
                // JSON file. No appSettings key affects them.
                ReadProxySettings();
            }

            // Write to log a few informations
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Current CodeMeter runtime version: '" + Constants.CodeMeterRuntimeVersion + "'.",
                ".cctor");

            // Read additional application settings from the config file
            Dictionary<string, string> appSettings = ReadSettingsFromConfigFile();

            #region Get GatewayAccess setting from config file
            try
            {
                string setting;
                // TryGetValue sets the out value to null when the key is absent, which the
                // following check treats like an empty entry.
                appSettings.TryGetValue("GatewayAccess", out setting);
                // Any value other than the three accepted forms is ignored, and GatewayAccess
                // stays empty. The comparison is case-sensitive, so "test" is rejected.
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    // Only valid values are 'Test', 'Develop' or 'Develop:<suffix>'
                    if (setting == "Test" ||
                        setting == "Develop" ||
                        setting.StartsWith("Develop" + ":"))
                    {
                        GatewayAccess = setting;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(GatewayAccess) + "': '" + GatewayAccess + "'.",
                ".cctor");
            #endregion

            #region AllowInternetAccess setting
            try
            {
                string setting;
                appSettings.TryGetValue("AllowInternetAccess", out setting);
                // Only null is filtered here. An empty string reaches TryParse, fails there, and
                // keeps the default of true.
                if (setting != null)
                {
                    // Boolean.TryParse accepts "true" or "false" in any letter case, with
                    // surrounding whitespace. Values such as "1" or "yes" fail and keep the
                    // current value.
                    if (Boolean.TryParse(setting, out bool allowAccess))
                    {
                        AllowInternetAccess = allowAccess;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(AllowInternetAccess) + "': '" + AllowInternetAccess + "'.",
                ".cctor");
            #endregion

            #region ShowProductCodeTornetecContainer setting
            try
            {
                string setting;
                appSettings.TryGetValue("ShowProductCodeTornetecContainer", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (Boolean.TryParse(setting, out bool showProductCodeTornetecContainer))
                    {
                        ShowProductCodeTornetecContainer = showProductCodeTornetecContainer;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(ShowProductCodeTornetecContainer) + "': '" + ShowProductCodeTornetecContainer + "'.",
                ".cctor");
            #endregion

            #region ShowProductCodeProtectionOnly setting
            try
            {
                string setting;
                appSettings.TryGetValue("ShowProductCodeProtectionOnly", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (Boolean.TryParse(setting, out bool showProductCodeProtectionOnly))
                    {
                        ShowProductCodeProtectionOnly = showProductCodeProtectionOnly;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(ShowProductCodeProtectionOnly) + "': '" + ShowProductCodeProtectionOnly + "'.",
                ".cctor");
            #endregion

            #region ShowProductCodeTeldevelKeyId setting
            try
            {
                string setting;
                appSettings.TryGetValue("ShowProductCodeTeldevelKeyId", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (Boolean.TryParse(setting, out bool showProductCodeTeldevelKeyId))
                    {
                        ShowProductCodeTeldevelKeyId = showProductCodeTeldevelKeyId;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for " + "'" + nameof(ShowProductCodeTeldevelKeyId) + "': '" + ShowProductCodeTeldevelKeyId + "'.",
                ".cctor");
            #endregion

            #region FirmCodeSupport setting
            try
            {
                string setting;
                appSettings.TryGetValue("FirmCodeSupport", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    // The only valid value is 'Develop'
                    if (setting == "Develop")
                    {
                        // Only the exact, case-sensitive value "Develop" switches to TestUfc.
                        // Every other value keeps TornetecUfc.
                        FirmCodeSupport = FirmCodeSupport.TestUfc;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                $"Application will support the FirmCode '{FirmCodeSupport}' ({Constants.FirmCode}).",
                ".cctor");
            #endregion

            #region TeldevelKeyIdMigrationMaxCount setting
            try
            {
                // The default of 6 is assigned again here, so the value read below always starts
                // from 6.
                TeldevelKeyIdMigrationMaxCount = 6;
                string setting;
                appSettings.TryGetValue("TeldevelKeyIdMigrationMaxCount", out setting);
                // int.TryParse rejects values outside the Int32 range and non-numeric text,
                // keeping 6. Negative numbers are accepted as they stand.
                if (!string.IsNullOrEmpty(setting) && int.TryParse(setting, out int teldevelKeyIdMigrationMaxCount))
                {
                    TeldevelKeyIdMigrationMaxCount = teldevelKeyIdMigrationMaxCount;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                $"Application setting {nameof(TeldevelKeyIdMigrationMaxCount)} was set to '{TeldevelKeyIdMigrationMaxCount}'.",
                ".cctor");
            #endregion

            #region UseDevelopTeldevelKeyId setting
            try
            {
                string setting;
                appSettings.TryGetValue("UseDevelopTeldevelKeyId", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (Boolean.TryParse(setting, out bool useDevelopTeldevelKeyId))
                    {
                        UseDevelopTeldevelKeyId = useDevelopTeldevelKeyId;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(UseDevelopTeldevelKeyId) + "': '" + UseDevelopTeldevelKeyId + "'.",
                ".cctor");
            #endregion

            #region GatewayCallShortTimeOut setting
            try
            {
                string setting;
                appSettings.TryGetValue("GatewayCallShortTimeOut", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    // The value is in milliseconds and is taken as is, including zero or negative
                    // numbers.
                    if (int.TryParse(setting, out int gatewayCallShortTimeOut))
                    {
                        GatewayCallShortTimeOut = gatewayCallShortTimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(GatewayCallShortTimeOut) + "': '" + GatewayCallShortTimeOut + "'.",
                ".cctor");
            #endregion

            #region CollectTornetecHardwareTimeOut setting
            try
            {
                string setting;
                appSettings.TryGetValue("CollectTornetecHardwareTimeOut", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int collectTornetecHardwareTimeOut))
                    {
                        CollectTornetecHardwareTimeOut = collectTornetecHardwareTimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(CollectTornetecHardwareTimeOut) + "': '" + CollectTornetecHardwareTimeOut + "'.",
                ".cctor");
            #endregion

            #region GatewayCallLongTimeOut setting
            try
            {
                string setting;
                appSettings.TryGetValue("GatewayCallLongTimeOut", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int gatewayCallLongTimeOut))
                    {
                        GatewayCallLongTimeOut = gatewayCallLongTimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(GatewayCallLongTimeOut) + "': '" + GatewayCallLongTimeOut + "'.",
                ".cctor");
            #endregion

            #region GatewayCallTimeOutPerItem setting
            try
            {
                string setting;
                appSettings.TryGetValue("GatewayCallTimeOutPerItem", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int gatewayCallTimeOutPerItem))
                    {
                        GatewayCallTimeOutPerItem = gatewayCallTimeOutPerItem;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(GatewayCallTimeOutPerItem) + "': '" + GatewayCallTimeOutPerItem + "'.",
                ".cctor");
            #endregion

            #region SerializeTickets setting
            try
            {
                string setting;
                appSettings.TryGetValue("SerializeTickets", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (Boolean.TryParse(setting, out bool serializeTickets))
                    {
                        SerializeTickets = serializeTickets;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(SerializeTickets) + "': '" + SerializeTickets + "'.",
                ".cctor");
            #endregion

            #region DeserializeTickets setting
            try
            {
                string setting;
                appSettings.TryGetValue("DeserializeTickets", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (Boolean.TryParse(setting, out bool deserializeTickets))
                    {
                        DeserializeTickets = deserializeTickets;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(DeserializeTickets) + "': '" + DeserializeTickets + "'.",
                ".cctor");
            #endregion

            #region DetermineTicketConstraintInfo setting
            try
            {
                string setting;
                appSettings.TryGetValue("DetermineTicketConstraintInfo", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (Boolean.TryParse(setting, out bool determineTicketConstraintInfo))
                    {
                        DetermineTicketConstraintInfo = determineTicketConstraintInfo;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                $"Application setting for  '{nameof(DetermineTicketConstraintInfo)}': '{DetermineTicketConstraintInfo}'.",
                ".cctor");
            #endregion

            #region LicenseAdministrationMaxCount setting
            try
            {
                string setting;
                appSettings.TryGetValue("LicenseAdministrationMaxCount", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int licenseAdministrationMaxCount))
                    {
                        LicenseAdministrationMaxCount = licenseAdministrationMaxCount;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(LicenseAdministrationMaxCount) + "': '" + LicenseAdministrationMaxCount + "'.",
                ".cctor");
            #endregion

            #region NumberOfLicensesPerContainerWarnLimit setting
            try
            {
                string setting;
                appSettings.TryGetValue("NumberOfLicensesPerContainerWarnLimit", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int numberOfLicensesPerContainerWarnLimit))
                    {
                        NumberOfLicensesPerContainerWarnLimit = numberOfLicensesPerContainerWarnLimit;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(NumberOfLicensesPerContainerWarnLimit) + "': '" + NumberOfLicensesPerContainerWarnLimit + "'.",
                ".cctor");
            #endregion

            #region EstimatedActivationDurationSetSize setting
            try
            {
                string setting;
                appSettings.TryGetValue("EstimatedActivationDurationSetSize", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int estimatedActivationDurationSetSize))
                    {
                        EstimatedActivationDurationSetSize = estimatedActivationDurationSetSize;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(EstimatedActivationDurationSetSize) + "': '" + EstimatedActivationDurationSetSize + "'.",
                ".cctor");
            #endregion

            #region EstimatedActivationDurationMinutesPerSet setting
            try
            {
                string setting;
                appSettings.TryGetValue("EstimatedActivationDurationMinutesPerSet", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int estimatedActivationDurationMinutesPerSet))
                    {
                        EstimatedActivationDurationMinutesPerSet = estimatedActivationDurationMinutesPerSet;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(EstimatedActivationDurationMinutesPerSet) + "': '" + EstimatedActivationDurationMinutesPerSet + "'.",
                ".cctor");
            #endregion

            #region EstimatedDeactivationDurationSetSize setting
            try
            {
                string setting;
                appSettings.TryGetValue("EstimatedDeactivationDurationSetSize", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int estimatedDeactivationDurationSetSize))
                    {
                        EstimatedDeactivationDurationSetSize = estimatedDeactivationDurationSetSize;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(EstimatedDeactivationDurationSetSize) + "': '" + EstimatedDeactivationDurationSetSize + "'.",
                ".cctor");
            #endregion

            #region EstimatedDeactivationDurationMinutesPerSet setting
            try
            {
                string setting;
                appSettings.TryGetValue("EstimatedDeactivationDurationMinutesPerSet", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int estimatedDeactivationDurationMinutesPerSet))
                    {
                        EstimatedDeactivationDurationMinutesPerSet = estimatedDeactivationDurationMinutesPerSet;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(EstimatedDeactivationDurationMinutesPerSet) + "': '" + EstimatedDeactivationDurationMinutesPerSet + "'.",
                ".cctor");
            #endregion

            #region EstimatedUpdateDurationSetSize setting
            try
            {
                string setting;
                appSettings.TryGetValue("EstimatedUpdateDurationSetSize", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int estimatedUpdateDurationSetSize))
                    {
                        EstimatedUpdateDurationSetSize = estimatedUpdateDurationSetSize;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(EstimatedUpdateDurationSetSize) + "': '" + EstimatedUpdateDurationSetSize + "'.",
                ".cctor");
            #endregion

            #region EstimatedUpdateDurationMinutesPerSet setting
            try
            {
                string setting;
                appSettings.TryGetValue("EstimatedUpdateDurationMinutesPerSet", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int estimatedUpdateDurationMinutesPerSet))
                    {
                        EstimatedUpdateDurationMinutesPerSet = estimatedUpdateDurationMinutesPerSet;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(EstimatedUpdateDurationMinutesPerSet) + "': '" + EstimatedUpdateDurationMinutesPerSet + "'.",
                ".cctor");
            #endregion

            #region MaxJsonLength setting
            try
            {
                string setting;
                appSettings.TryGetValue("MaxJsonLength", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int maxJsonLength))
                    {
                        // Only positive lengths are stored. Zero, negative or unparsable values
                        // leave MaxJsonLength at the value it had before this block.
                        if (maxJsonLength > 0)
                        {
                            MaxJsonLength = maxJsonLength;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(MaxJsonLength) + "': '" + MaxJsonLength + "'.",
                ".cctor");
            #endregion

            #region AutomaticBorrowTimeReduction setting
            try
            {
                string setting;
                appSettings.TryGetValue("AutomaticBorrowTimeReduction", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    // uint.TryParse rejects negative text such as "-5", so the default of 30 is
                    // kept.
                    if (uint.TryParse(setting, out uint automaticBorrowTimeReduction))
                    {
                        // Zero is rejected as well, so the reduction is always at least 1 once it
                        // is configured.
                        if (automaticBorrowTimeReduction > 0)
                        {
                            AutomaticBorrowTimeReduction = automaticBorrowTimeReduction;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(AutomaticBorrowTimeReduction) + "': '" + AutomaticBorrowTimeReduction + "'.",
                ".cctor");
            #endregion

            #region SupportBorrowing setting
            try
            {
                string setting;
                appSettings.TryGetValue("SupportBorrowing", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (Boolean.TryParse(setting, out bool supportBorrowing))
                    {
                        SupportBorrowing = supportBorrowing;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(SupportBorrowing) + "': '" + SupportBorrowing + "'.",
                ".cctor");
            #endregion

            #region SupportBorrowingOnTornetecHardware setting
            try
            {
                string setting;
                appSettings.TryGetValue("SupportBorrowingOnTornetecHardware", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (Boolean.TryParse(setting, out bool supportBorrowingOnTornetecHardware))
                    {
                        SupportBorrowingOnTornetecHardware = supportBorrowingOnTornetecHardware;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(SupportBorrowingOnTornetecHardware) + "': '" + SupportBorrowingOnTornetecHardware + "'.",
                ".cctor");
            #endregion

            #region LicenseHistoryCleanupLimit setting
            try
            {
                string setting;
                appSettings.TryGetValue("LicenseHistoryCleanupLimit", out setting);
                if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                {
                    if (int.TryParse(setting, out int licenseHistoryCleanupLimit))
                    {
                        // The history limit is taken as parsed, without a lower bound.
                        LicenseHistoryCleanupLimit = licenseHistoryCleanupLimit;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + nameof(LicenseHistoryCleanupLimit) + "': '" + LicenseHistoryCleanupLimit + "'.",
                ".cctor");
            #endregion

            #region IsLicAdminModeEnabled setting

            try
            {
                // This queries the license entry. If the query throws, IsLicAdminModeEnabled keeps
                // its default of false, and the configuration file can still force it on in the
                // next step.
                IsLicAdminModeEnabled = CmLicenseEntry.IsLicAdminLicenseAvailable;
            }
            catch(Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for " + "'" + nameof(IsLicAdminModeEnabled) + "': '" + IsLicAdminModeEnabled + "'.",
                ".cctor");

            // ForceEnableLicAdminMode is only consulted when no admin license was found, so a
            // configured "false" can never switch off a mode the license enabled. With a
            // configured "true" the mode is enabled even without a license.
            if (!IsLicAdminModeEnabled)
            {
                try
                {
                    string setting;
                    appSettings.TryGetValue("ForceEnableLicAdminMode", out setting);
                    if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting))
                    {
                        if (Boolean.TryParse(setting, out bool forceEnableAdminMode))
                        {
                            IsLicAdminModeEnabled = forceEnableAdminMode;
                            if (IsLicAdminModeEnabled)
                            {
                                SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                                    "Application setting for " + "'" + nameof(IsLicAdminModeEnabled) + "' has been set to true due to config file settings.",
                                    ".cctor");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
                }
            }

            // The command line switch is honoured only in admin mode. Without admin mode,
            // IsExtendedCmContainerCreationAllowed always stays false, whatever arguments are
            // passed.
            if (IsLicAdminModeEnabled)
            {
                try
                {
                    // See if the command line arguments contains demand to create extended license containers.
                    string[] commandLineArgs = Environment.GetCommandLineArgs();

                    foreach (string arg in commandLineArgs)
                    {
                        // string.Equals is an ordinal, case-sensitive comparison, so only these
                        // two spellings match; for example "/ALLOWEXTENDEDCMCONTAINERCREATION" is
                        // ignored. The first element of the argument array is the program path,
                        // which never matches.
                        if (string.Equals(arg, "/AllowExtendedCmContainerCreation") ||
                            string.Equals(arg, "/allowExtendedCmContainerCreation"))
                        {
                            IsExtendedCmContainerCreationAllowed = true;
                            // A log entry is written for every matching argument, so passing the
                            // switch twice logs twice.
                            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                                "Application setting for " + "'" + nameof(IsExtendedCmContainerCreationAllowed) + "' has been set to true due to command line parameter.",
                                ".cctor");
                        }
                    }
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
                }
            }

            #endregion

            #region LicenseAlert_ShortDistance setting
            try
            {
                string setting;
                appSettings.TryGetValue("LicenseAlert_ShortDistance", out setting);
                // Any Int32 value is accepted, including zero and negative numbers. No check keeps
                // the short distance below the long one.
                if (setting != null)
                {
                    if (Int32.TryParse(setting, out int shortDistance))
                    {
                        ShortUserNotificatonDistance = shortDistance;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                "Application setting for  '" + "ShortUserNotificationDistance" + "': '" + ShortUserNotificatonDistance + "'.",
                ".cctor");
            #endregion

            #region LicenseAlert_LongDistance setting
            try
            {
                string setting;
                appSettings.TryGetValue("LicenseAlert_LongDistance", out setting);
                if (setting != null)
                {
                    if (Int32.TryParse(setting, out int longDistance))
                    {
                        LongUserNotificatonDistance = longDistance;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseAlerts), false, ex, ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseAlerts),
                "Application setting for  '" + "LongNotificationDistance" + "': '" + LongUserNotificatonDistance + "'.",
                ".cctor");
            #endregion

            #region TornetecHardwareMaxNumberOfLicensesPerContainer setting
            try
            {
                string setting;
                appSettings.TryGetValue("TornetecHardwareMaxNumberOfLicensesPerContainer", out setting);
                if (setting != null)
                {
                    // The parsed number is used as is. Zero or negative values are not rejected
                    // here.
                    if (Int32.TryParse(setting, out int number))
                    {
                        TornetecHardwareMaxNumberOfLicensesPerContainer = number;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                $"Application setting for  '{"TornetecHardwareMaxNumberOfLicensesPerContainer"}': '{TornetecHardwareMaxNumberOfLicensesPerContainer}'.",
                ".cctor");
            #endregion

            #region TornetecHardwareMaxNumberOfContainer setting
            try
            {
                string setting;
                appSettings.TryGetValue("TornetecHardwareMaxNumberOfContainer", out setting);
                if (setting != null)
                {
                    if (Int32.TryParse(setting, out int number))
                    {
                        TornetecHardwareMaxNumberOfContainer = number;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                $"Application setting for  '{"TornetecHardwareMaxNumberOfContainer"}': '{TornetecHardwareMaxNumberOfContainer}'.",
                ".cctor");
            #endregion

            #region PreferredBorrowPeriodInHours setting
            try
            {
                string setting;
                appSettings.TryGetValue("PreferredBorrowPeriodInHours", out setting);
                if (setting != null)
                {
                    if (Int32.TryParse(setting, out int number))
                    {
                        // A parsed value of 0 or less is stored unchanged. Only unparsable text
                        // keeps the default of 24 hours.
                        PreferredBorrowPeriodInHours = number;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), false, ex, ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                $"Application setting for  '{"PreferredBorrowPeriodInHours"}': '{PreferredBorrowPeriodInHours}'.",
                ".cctor");
            #endregion
        }

        /// <summary>
        /// Read the values from the proxy configuration file (not used for .NET Framework applications)
        /// </summary>
        private static void ReadProxySettings()
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings), "Start.", nameof(ReadProxySettings));
            try
            {
                // The JSON file is looked up in the folder of this assembly, not in the current
                // working directory.
                string settingsFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ProxySettings.json");
                if (File.Exists(settingsFilePath))
                {
                    // Reaching this point means the file exists. A parse error in JObject.Parse
                    // skips all three fields and is logged by the outer catch.
                    SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings), "Reading proxy settings from file '" + settingsFilePath + "'.",
                        nameof(ReadProxySettings));
                    // Read the configuration file
                    JObject proxyConfiguration = JObject.Parse(File.ReadAllText(settingsFilePath));
                    // Read the proxy address
                    try
                    {
                        // A missing "proxyAddress" key makes the indexer return null, and ToString
                        // then throws. The catch logs this and ProxyAddress stays null, so
                        // UseProxy is false. A JSON null value converts to an empty string and is
                        // ignored.
                        string proxyAddress = proxyConfiguration["proxyAddress"].ToString();
                        if (!string.IsNullOrEmpty(proxyAddress))
                        {
                            ProxyAddress = proxyAddress;
                            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                                "Application setting for  '" + nameof(ProxyAddress) + "': '" + ProxyAddress + "'.",
                                nameof(ReadProxySettings));
                        }
                    }
                    catch (Exception ex)
                    {
                        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), true, ex, nameof(ReadProxySettings));
                    }
                    // Read the proxy username if exist
                    try
                    {
                        // A missing or empty username leaves ProxyUsername null. With an address
                        // set, ProxyCredentialsRequired then returns true.
                        string proxyUsername = proxyConfiguration["proxyUsername"].ToString();
                        if (!string.IsNullOrEmpty(proxyUsername))
                        {
                            ProxyUsername = proxyUsername;
                            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                                "Application setting for  '" + nameof(ProxyUsername) + "': '" + ProxyUsername + "'.",
                                nameof(ReadProxySettings));
                        }
                    }
                    catch (Exception ex)
                    {
                        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), true, ex, nameof(ReadProxySettings));
                    }
                    // Read the proxy password
                    try
                    {
                        // Only the fact that a password was read is logged, never its value.
                        string proxyPassword = proxyConfiguration["proxyPassword"].ToString();
                        if (!string.IsNullOrEmpty(proxyPassword))
                        {
                            ProxyPassword = proxyPassword;
                            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                                "Application setting for  '" + nameof(ProxyPassword) + "' was read from file.",
                                nameof(ReadProxySettings));
                        }
                    }
                    catch (Exception ex)
                    {
                        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), true, ex, nameof(ReadProxySettings));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings), "File '" + settingsFilePath + "' to read proxy settings does not exist.",
                        nameof(ReadProxySettings));
                }
            }
            catch (Exception ex)
            {
                // Errors such as an unreadable file or invalid JSON are logged here. The proxy
                // properties then keep whatever values were already set.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), true, ex, nameof(ReadProxySettings));
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings), "End.", nameof(ReadProxySettings));

        }

        /// <summary>
        /// Read the values from the application settings section of the assembly configuration file
        /// </summary>
        private static Dictionary<string, string> ReadSettingsFromConfigFile()
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings), "Start.",
                nameof(ReadSettingsFromConfigFile));
            Dictionary<string, string> appSettings = new Dictionary<string, string>();

            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                    "Trying to read app settings from file '" + AppSettingsFilePath + "'.",
                    nameof(ReadSettingsFromConfigFile));

                // Open, read and parse config file
                if (File.Exists(AppSettingsFilePath))
                {
                    XmlDocument configDoc = new XmlDocument();
                    // With no resolver set, external references such as DTDs or entities named in
                    // the file are not fetched while the document loads.
                    configDoc.XmlResolver = null;
                    configDoc.Load(AppSettingsFilePath);

                    // The path is relative to the document node, so the root element must be named
                    // "configuration". Otherwise the result is null and no settings are read.
                    XmlNode configuration = configDoc.SelectSingleNode("configuration/appSettings");
                    if (configuration != null)
                    {
                        // ChildNodes also returns comment and text nodes. Their Attributes
                        // property is null, which the next check skips.
                        foreach (XmlNode child in configuration.ChildNodes)
                        {
                            try
                            {
                                if (child.Attributes != null)
                                {
                                    // A missing attribute yields null through the null-conditional
                                    // operator. An entry with a key but no value is still stored,
                                    // with a null value, and the setting blocks then treat that
                                    // key as absent.
                                    string key = child.Attributes["key"]?.InnerText;
                                    string value = child.Attributes["value"]?.InnerText;

                                    if (key != null)
                                    {
                                        // Dictionary.Add throws on a duplicate key. The inner
                                        // catch logs the error and continues with the next node,
                                        // so the first occurrence of a key wins and later
                                        // duplicates are dropped.
                                        appSettings.Add(key, value);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), true, ex, nameof(ReadSettingsFromConfigFile));
                            }
                        }
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings), "File '" + AppSettingsFilePath + "' does not exist.",
                        nameof(ReadSettingsFromConfigFile));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), true, ex, nameof(ReadSettingsFromConfigFile));
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings), "End.", nameof(ReadSettingsFromConfigFile));
            // The dictionary is empty when the file is missing, has no appSettings section, or
            // fails to load. In that case every setting keeps its default.
            return appSettings;
        }
    }
}
