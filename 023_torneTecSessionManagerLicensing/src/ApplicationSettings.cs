/*==========================================================================

  PURPOSE: this .cs file defines the (internal) ApplicationSettings class.
           Settings can be changed in the config file.

  ==========================================================================
*/

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using torneTec.SessionManager.Licensing;

using Constants = torneTec.SessionManager.Constants;

namespace torneTec.SessionManager.Licensing
{
  /// <summary>
  /// Defines the setting that are the application / dll specific.
  /// </summary>
  /// <remarks>
  /// Default definitions and loading config file
  /// </remarks>
  internal static class ApplicationSettings
  {
    #region Helper

    /// <summary>
    /// The full path to the configuration file (constant)
    /// </summary>
    internal static string AppSettingsFilePath
    {
      get
      {
        // Example: for "C:\App\Lib.dll" this gives "C:\App\Lib.dll.config". The property is
        // recomputed on every access.
        return Assembly.GetExecutingAssembly().Location + ".config";
      }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Flag is true if internet access for requesting models is allowed
    /// </summary>
    public static bool AllowInternetAccess
    {
      get;
    }

    /// <summary>
    /// Defines the access the the gateway server
    /// </summary>
    internal static string GatewayAccess
    {
      get;
    }

    /// <summary>
    /// Flag is true if the CmLicAdminLicense is available
    /// </summary>
    internal static bool IsLicAdminModeEnabled
    {
      get;
    }
    
    /// <summary>
    /// Flag is true if CmLicAdminLicense is available AND /AllowExtendedCmContainerCreation was found in the command line arguments.
    /// </summary>
    internal static bool IsExtendedCmContainerCreationAllowed
    {
      get;
    }

    /// <summary>
    /// Defines the FirCode that will be supported
    /// </summary>
    internal static FirmCodeSupport FirmCodeSupport
    {
      get;
    }

    /// <summary>
    /// Defines whether product 3 (torneTec Container) will be shown to the user.
    /// </summary>
    /// <remarks>
    /// This is a temporary solution because some Firm Codes didn't necessarily support this product.
    /// </remarks>
    internal static bool ShowProductCodeTornetecContainer
    {
      get;
    }

    /// <summary>
    /// Defines whether product 2 (Protection Only) will be shown to the user.
    /// </summary>
    /// <remarks>
    /// This is a temporary solution because some Firm Codes didn't necessarily support this product.
    /// </remarks>
    internal static bool ShowProductCodeProtectionOnly
    {
      get;
    }

    /// <summary>
    /// Defines whether product 1 (TeldevelKeyId) will be shown to the user.
    /// </summary>
    /// <remarks>
    /// This is a temporary solution because some Firm Codes didn't necessarily support this product.
    /// </remarks>
    internal static bool ShowProductCodeTeldevelKeyId
    {
      get;
    }

    /// <summary>
    /// List of hidden product codes
    /// </summary>
    internal static List<uint> HiddenProductCodes
    {
      get
      {
        List<uint> result = new List<uint>();
        // A product code is hidden when its Show flag is false. These flags have no default, so
        // they are false unless the config file sets "true", and all three codes are hidden by
        // default.
        if (ShowProductCodeTornetecContainer == false)
        {
          // The list is rebuilt on each access; changes made to it by a caller are never kept.
          result.Add(Constants.TornetecContainerProductCode);
        }

        if (ShowProductCodeTeldevelKeyId == false)
        {
          result.Add(Constants.TeldevelKeyIdProductCode);
        }

        if (ShowProductCodeProtectionOnly == false)
        {
          result.Add(Constants.ProtectionOnlyProductCode);
        }

        return result;
      }
    }

    /// <summary>
    /// Defines when a license container is classified as "corrupt"
    /// </summary>
    /// <remarks>
    /// Licenses will be used for migration not until TeldevelKeyID migration count exceeds this value
    /// </remarks>
    internal static int TeldevelKeyIdMigrationMaxCount
    {
      get;
    }

    /// <summary>
    /// Defines whether the Firm Code 101 shall be used for the TeldevelKeyID migration (development purposes)
    /// </summary>
    internal static bool UseDevelopTeldevelKeyId
    {
      get;
    }

    /// <summary>
    /// Defines the time-out for short gateway calls
    /// </summary>
    internal static int GatewayCallShortTimeOut
    {
      get;
    }

    /// <summary>
    /// Defines the time-out for long gateway calls
    /// </summary>
    internal static int GatewayCallLongTimeOut
    {
      get;
    }

    /// <summary>
    /// Defines an additional time that will be added for each item (besides the long gateway call time out, set size matters)
    /// </summary>
    internal static int GatewayCallTimeOutPerItem
    {
      get;
    }

    /// <summary>
    /// Defines whether tickets are getting serialized to log
    /// </summary>
    internal static bool SerializeTickets
    {
      get;
    }

    /// <summary>
    /// Defines whether tickets are getting de-serialized from response
    /// </summary>
    internal static bool DeserializeTickets
    {
      get;
    }

    /// <summary>
    /// Defines whether constraint information inside tickets are being determined
    /// </summary>
    internal static bool DetermineTicketConstraintInfo
    {
      get;
    }

    /// <summary>
    /// Defines the count of Web service methods of the license administration that are monitored and evaluated continuously
    /// </summary>
    internal static int LicenseAdministrationMaxCount
    {
      get;
    }

    /// <summary>
    /// Defines the maximum number of licenses per container for the torneTec Hardware
    /// </summary>
    internal static int TornetecHardwareMaxNumberOfLicensesPerContainer
    {
      get;
    }

    /// <summary>
    /// Defines the maximum number of containers for the torneTec Hardware
    /// </summary>
    internal static int TornetecHardwareMaxNumberOfContainer
    {
      get;
    }

    /// <summary>
    /// Defines the number of licenses per container from which on a warning is given
    /// </summary>
    internal static int NumberOfLicensesPerContainerWarnLimit
    {
      get;
    }

    /// <summary>
    /// Amount of licenses that are affected per set of licenses
    /// </summary>
    internal static int EstimatedActivationDurationSetSize
    {
      get;
    }

    /// <summary>
    /// Amount of minutes that are considered per set of licenses
    /// </summary>
    internal static int EstimatedActivationDurationMinutesPerSet
    {
      get;
    }

    /// <summary>
    /// Amount of licenses that are affected per set of licenses
    /// </summary>
    internal static int EstimatedDeactivationDurationSetSize
    {
      get;
    }

    /// <summary>
    /// Amount of minutes that are considered per set of licenses
    /// </summary>
    internal static int EstimatedDeactivationDurationMinutesPerSet
    {
      get;
    }

    /// <summary>
    /// Amount of licenses that are affected per set of licenses
    /// </summary>
    internal static int EstimatedUpdateDurationSetSize
    {
      get;
    }

    /// <summary>
    /// Amount of minutes that are considered per set of licenses
    /// </summary>
    internal static int EstimatedUpdateDurationMinutesPerSet
    {
      get;
    }

    /// <summary>
    /// Maximum length of JSON string (for API calls).
    /// </summary>
    internal static int MaxJsonLength
    {
      get;
    }

    #region Borrowing settings

    /// <summary>
    /// Amount of time in seconds that is reduced with an automatic borrow.
    /// </summary>
    internal static uint AutomaticBorrowTimeReduction
    {
      get;
    }


    /// <summary>
    /// Flag is true if borrowing of licenses is supported
    /// </summary>
    public static bool SupportBorrowing
    {
      get;
    }

    #endregion

    /// <summary>
    /// Defines the maximum alert days
    /// </summary>
    /// <remarks>
    /// if MaxDays is &lt; remaining days, there are no license alerts popped up
    /// </remarks>
    internal static int LicenseAlertMaxDays
    {
      get;
    }

    /// <summary>
    /// Defines the minimum alert days
    /// </summary>
    /// <remarks>
    /// If a license is no longer valid in less than x days, an warning / alert is being displayed
    /// and visible in the view of updatable saved licenses.
    /// </remarks>
    internal static int LicenseAlertMinDays
    {
      get;
    }

    /// <summary>
    /// Maximum amount of history items of a user
    /// </summary>
    internal static int LicenseHistoryCleanupLimit
    {
      get;
    }

    /// <summary>
    /// Number of days a license is valid before <see cref="LicenseAlertMinDays" />
    /// </summary>
    internal static int ShortUserNotificatonDistance
    {
      get;
    }

    /// <summary>
    /// Number of days a license is valid before <see cref="LicenseAlertMaxDays" />               
    /// </summary>
    internal static int LongUserNotificatonDistance
    {
      get;
    }

    /// <summary>
    /// Preferred borrow period in hours
    /// </summary>
    internal static int PreferredBorrowPeriodInHours
    {
      get;
    }

    /// <summary>
    /// Defines the time out in ms for the torneTec Hardware service call.
    /// </summary>
    public static int CollectTornetecHardwareTimeOut
    {
      get;
    }

    /// <summary>
    /// Custom license server written in text file 
    /// </summary>
    public static string CustomLicenseServerFile
    {
      get;
    }
    #endregion

    #region Internals

    /// <summary>
    /// Constructor of ApplicationSettings
    /// </summary>
    static ApplicationSettings()
    {
      AllowInternetAccess = true;
      GatewayAccess = string.Empty;
      FirmCodeSupport = FirmCodeSupport.TornetecUfc;
      TeldevelKeyIdMigrationMaxCount = 6;
      // Time-outs are in milliseconds: 10 s short, 100 s long, plus 5 s per item.
      GatewayCallShortTimeOut = 10000;
      GatewayCallLongTimeOut = 100000;
      GatewayCallTimeOutPerItem = 5000;
      // int.MaxValue acts as "no limit" until the config file gives a smaller count.
      LicenseAdministrationMaxCount = int.MaxValue;
      TornetecHardwareMaxNumberOfLicensesPerContainer = 128;
      TornetecHardwareMaxNumberOfContainer = 4;
      // int.MaxValue means no warning is given unless the config file lowers the limit.
      NumberOfLicensesPerContainerWarnLimit = int.MaxValue;
      // Example: 120 licenses with a set size of 50 and 5 minutes per set give three sets, that is
      // 15 minutes, if partial sets are rounded up.
      EstimatedActivationDurationSetSize = 50;
      EstimatedActivationDurationMinutesPerSet = 5;
      EstimatedDeactivationDurationSetSize = 50;
      EstimatedDeactivationDurationMinutesPerSet = 5;
      EstimatedUpdateDurationSetSize = 25;
      EstimatedUpdateDurationMinutesPerSet = 5;
      AutomaticBorrowTimeReduction = 30;
      SupportBorrowing = true;
      // Alerts lie between 0 and 180 remaining days by default; neither bound is read from the
      // config file.
      LicenseAlertMaxDays = 180;
      LicenseAlertMinDays = 0;
      LicenseHistoryCleanupLimit = 20;
      ShortUserNotificatonDistance = 1;
      LongUserNotificatonDistance = 30;
      PreferredBorrowPeriodInHours = 24;
      CollectTornetecHardwareTimeOut = 5000;

      // The defaults above must be assigned before any config value is applied, since each step
      // below only overrides its property on a successful parse.
      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings), "Current CodeMeter runtime version: '" + Constants.CodeMeterRuntimeVersion + "'.");

      // PHASE 1: load settings from config file
      Dictionary<string, string> configFileValues = ReadSettingsFromConfigFile();
      // PHASE 2: Apply settings

      // 1st: "GatewayAccess"
      try
      {
        configFileValues.TryGetValue("GatewayAccess", out string setting);

        // Only "Test", "Develop" or a value starting with "Develop:" are accepted,
        // case-sensitively; anything else leaves GatewayAccess empty.
        if (!string.IsNullOrEmpty(setting) && !string.IsNullOrEmpty(setting)
            && (setting == "Test" || setting == "Develop" || setting.StartsWith("Develop:"))
           )
        {
          GatewayAccess = setting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'GatewayAccess': '" + GatewayAccess + "'.");

      // 2nd: "AllowInternetAccess"
      try
      {
        configFileValues.TryGetValue("AllowInternetAccess", out string setting);

        // bool.TryParse accepts "true" or "false" in any casing, with surrounding white space
        // allowed; any other text keeps the default.
        if (setting != null && bool.TryParse(setting, out bool result))
        {
          AllowInternetAccess = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'AllowInternetAccess': '" + AllowInternetAccess + "'.");

      // 3rd: "ShowProductCodeTornetecContainer"
      try
      {
        configFileValues.TryGetValue("ShowProductCodeTornetecContainer", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && bool.TryParse(setting, out bool result))
        {
          ShowProductCodeTornetecContainer = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'ShowProductCodeTornetecContainer': '" + ShowProductCodeTornetecContainer + "'.");

      // 4th: "ShowProductCodeProtectionOnly"
      try
      {
        configFileValues.TryGetValue("ShowProductCodeProtectionOnly", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && bool.TryParse(setting, out bool result))
        {
          ShowProductCodeProtectionOnly = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'ShowProductCodeProtectionOnly': '" + ShowProductCodeProtectionOnly + "'.");

      // 5th: "ShowProductCodeTeldevelKeyId"
      try
      {
        configFileValues.TryGetValue("ShowProductCodeTeldevelKeyId", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && bool.TryParse(setting, out bool result))
        {
          ShowProductCodeTeldevelKeyId = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for 'ShowProductCodeTeldevelKeyId': '" + ShowProductCodeTeldevelKeyId + "'.");

      // 6th: "FirmCodeSupport"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("FirmCodeSupport", out string setting);

        // Only the exact string "Develop" switches to the test firm code; any other value keeps
        // the default.
        if (!string.IsNullOrEmpty(setting) && setting == "Develop")
        {
          FirmCodeSupport = FirmCodeSupport.TestUfc;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application will support the FirmCode '" + FirmCodeSupport + "' (" + Constants.FirmCode + ").");

      // 7th: "TeldevelKeyIdMigrationMaxCount"
      try
      {
        // overriden if setting exists
        TeldevelKeyIdMigrationMaxCount = 6;
        configFileValues.TryGetValue("TeldevelKeyIdMigrationMaxCount", out string setting);

        if (!string.IsNullOrEmpty(setting) && int.TryParse(setting, out int intSetting))
        {
          // Any parsed int replaces the default here, including zero or negative values.
          TeldevelKeyIdMigrationMaxCount = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting TeldevelKeyIdMigrationMaxCount was set to '" + TeldevelKeyIdMigrationMaxCount + "'.");

      // 8th: "UseDevelopTeldevelKeyId"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("UseDevelopTeldevelKeyId", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && bool.TryParse(setting, out bool result))
        {
          UseDevelopTeldevelKeyId = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'UseDevelopTeldevelKeyId': '" + UseDevelopTeldevelKeyId + "'.");

      // 9th: "GatewayCallShortTimeOut"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("GatewayCallShortTimeOut", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          // The time-outs accept any int, so zero or negative values from the file are used as
          // given.
          GatewayCallShortTimeOut = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
        "Application setting for  'GatewayCallShortTimeOut': '" + GatewayCallShortTimeOut + "'.");

      // 10th: "CollectTornetecHardwareTimeOut"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("CollectTornetecHardwareTimeOut", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          CollectTornetecHardwareTimeOut = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
        "Application setting for  'CollectTornetecHardwareTimeOut': '" + CollectTornetecHardwareTimeOut + "'.");

      // 11th: "GatewayCallLongTimeOut"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("GatewayCallLongTimeOut", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          GatewayCallLongTimeOut = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
        "Application setting for  'GatewayCallLongTimeOut': '" + GatewayCallLongTimeOut + "'.");

      // 12th: "GatewayCallTimeOutPerItem"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("GatewayCallTimeOutPerItem", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          GatewayCallTimeOutPerItem = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
        "Application setting for  'GatewayCallTimeOutPerItem': '" + GatewayCallTimeOutPerItem + "'.");

      // 13th: "SerializeTickets"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("SerializeTickets", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && bool.TryParse(setting, out bool result))
        {
          SerializeTickets = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'SerializeTickets': '" + SerializeTickets + "'.");

      // 14th: "DeserializeTickets"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("DeserializeTickets", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && bool.TryParse(setting, out bool result))
        {
          DeserializeTickets = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'DeserializeTickets': '" + DeserializeTickets + "'.");

      // 15th: "DetermineTicketConstraintInfo"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("DetermineTicketConstraintInfo", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && bool.TryParse(setting, out bool result))
        {
          DetermineTicketConstraintInfo = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'DetermineTicketConstraintInfo': '" + DetermineTicketConstraintInfo + "'.");

      // 16th: "LicenseAdministrationMaxCount"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("LicenseAdministrationMaxCount", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          // A value given in the file replaces the unlimited default, and no lower bound is
          // checked.
          LicenseAdministrationMaxCount = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'LicenseAdministrationMaxCount': '" + LicenseAdministrationMaxCount + "'.");

      // 17th: "NumberOfLicensesPerContainerWarnLimit"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("NumberOfLicensesPerContainerWarnLimit", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          NumberOfLicensesPerContainerWarnLimit = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'NumberOfLicensesPerContainerWarnLimit': '" + NumberOfLicensesPerContainerWarnLimit + "'.");

      // 18th: "EstimatedActivationDurationSetSize"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("EstimatedActivationDurationSetSize", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          EstimatedActivationDurationSetSize = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'EstimatedActivationDurationSetSize': '" + EstimatedActivationDurationSetSize + "'.");

      // 19th: "EstimatedActivationDurationMinutesPerSet"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("EstimatedActivationDurationMinutesPerSet", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          EstimatedActivationDurationMinutesPerSet = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'EstimatedActivationDurationMinutesPerSet': '" + EstimatedActivationDurationMinutesPerSet + "'.");

      // 20th: "EstimatedDeactivationDurationSetSize"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("EstimatedDeactivationDurationSetSize", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          EstimatedDeactivationDurationSetSize = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'EstimatedDeactivationDurationSetSize': '" + EstimatedDeactivationDurationSetSize + "'.");

      // 21th: "EstimatedDeactivationDurationMinutesPerSet"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("EstimatedDeactivationDurationMinutesPerSet", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          EstimatedDeactivationDurationMinutesPerSet = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'EstimatedDeactivationDurationMinutesPerSet': '" + EstimatedDeactivationDurationMinutesPerSet + "'.");

      // 22th: "EstimatedUpdateDurationSetSize"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("EstimatedUpdateDurationSetSize", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          EstimatedUpdateDurationSetSize = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'EstimatedUpdateDurationSetSize': '" + EstimatedUpdateDurationSetSize + "'.");

      // 23th: "EstimatedUpdateDurationMinutesPerSet"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("EstimatedUpdateDurationMinutesPerSet", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting))
        {
          EstimatedUpdateDurationMinutesPerSet = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'EstimatedUpdateDurationMinutesPerSet': '" + EstimatedUpdateDurationMinutesPerSet + "'.");

      // 23th: "MaxJsonLength"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("MaxJsonLength", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intSetting)
            && intSetting > 0)
        {
          MaxJsonLength = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'MaxJsonLength': '" + MaxJsonLength + "'.");

      // 24th: "AutomaticBorrowTimeReduction"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("AutomaticBorrowTimeReduction", out string setting);

        if (!string.IsNullOrEmpty(setting)
          && !string.IsNullOrEmpty(setting)
          && uint.TryParse(setting, out uint intSetting)
          && intSetting > 0)
        {
          AutomaticBorrowTimeReduction = intSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'AutomaticBorrowTimeReduction': '" + AutomaticBorrowTimeReduction + "'.");

      // 25th: "SupportBorrowing"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("SupportBorrowing", out string setting);

        if (!string.IsNullOrEmpty(setting)
          && !string.IsNullOrEmpty(setting)
          && bool.TryParse(setting, out bool boolSetting))
        {
          SupportBorrowing = boolSetting;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'SupportBorrowing': '" + SupportBorrowing + "'.");

      // 26th: "LicenseHistoryCleanupLimit"
      try
      {
        // overriden if setting exists
        configFileValues.TryGetValue("LicenseHistoryCleanupLimit", out string setting);

        if (!string.IsNullOrEmpty(setting)
            && !string.IsNullOrEmpty(setting)
            && int.TryParse(setting, out int intResult))
        {
          // Any int is accepted, so a zero or negative cleanup limit is stored unchanged.
          LicenseHistoryCleanupLimit = intResult;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'LicenseHistoryCleanupLimit': '" + LicenseHistoryCleanupLimit + "'.");

      // 27th: IsLicAdminModeEnabled
      try
      {
        // This runs after all config-file lookups above it and before the override below, because
        // the force flag is only read when no admin license was found.
        IsLicAdminModeEnabled = SessionManager.Licensing.CmLicenseEntry.IsLicAdminLicenseAvailable;
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for 'IsLicAdminModeEnabled': '" + IsLicAdminModeEnabled + "'.");

      // 28th: "ForceEnableLicAdminMode"
      if (!IsLicAdminModeEnabled)
      {
        try
        {
          // overriden if setting exists
          configFileValues.TryGetValue("ForceEnableLicAdminMode", out string setting);

          if (!string.IsNullOrEmpty(setting)
              && !string.IsNullOrEmpty(setting)
              && bool.TryParse(setting, out bool boolSetting))
          {
            IsLicAdminModeEnabled = boolSetting;
            // The extra log entry is written only when the override actually enables admin mode.
            if (IsLicAdminModeEnabled)
            {
              SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                  "Application setting for 'IsLicAdminModeEnabled' has been set to true due to config file settings.");
            }
          }
        }
        catch (Exception e)
        {
          SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
        }
      }

      // 29th: Command line paramter /AllowExtendedCmContainerCreation
      if (IsLicAdminModeEnabled)
      {
        try
        {
          foreach (string commandLineArg in Environment.GetCommandLineArgs())
          {
            // Only these two spellings match; any other casing of the switch is ignored.
            if (string.Equals(commandLineArg, "/AllowExtendedCmContainerCreation") ||
                string.Equals(commandLineArg, "/allowExtendedCmContainerCreation"))
            {
              // Repeating the switch sets the flag again and writes one log entry per occurrence.
              IsExtendedCmContainerCreationAllowed = true;
              SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
                  "Application setting for 'IsExtendedCmContainerCreationAllowed' has been set to true due to command line parameter.");
            }
          }
        }
        catch (Exception e)
        {
          SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
        }
      }
      

      // 30th: Short user notification distance
      try
      {
        configFileValues.TryGetValue("LicenseAlert_ShortDistance", out string setting);

        // Unlike most steps, an empty string is not pre-filtered here, but int.TryParse fails on
        // it, so the default is kept either way.
        if (setting != null && int.TryParse(setting, out int result))
        {
          ShortUserNotificatonDistance = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  'ShortUserNotificationDistance': '" + ShortUserNotificatonDistance + "'.");

      // 31th: Long user notification distance
      try
      {
        configFileValues.TryGetValue("LicenseAlert_LongDistance", out string setting);

        if (setting != null && int.TryParse(setting, out int result))
        {
          LongUserNotificatonDistance = result;
        }
      }
      catch (Exception e)
      {
        // This step logs under LicenseAlerts instead of ApplicationSettings, so its entries appear
        // under that type in the log.
        SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseAlerts), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseAlerts),
          "Application setting for  'LongNotificationDistance': '" + LongUserNotificatonDistance + "'.");

      // 32th: TornetecHardwareMaxNumberOfLicensesPerContainer
      try
      {
        configFileValues.TryGetValue("TornetecHardwareMaxNumberOfLicensesPerContainer", out string setting);

        // Any int is accepted, including zero or negative values; no range check is applied to the
        // hardware limits.
        if (setting != null && int.TryParse(setting, out int result))
        {
          TornetecHardwareMaxNumberOfLicensesPerContainer = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  '" + nameof(TornetecHardwareMaxNumberOfLicensesPerContainer) +
          "': '" + TornetecHardwareMaxNumberOfLicensesPerContainer + "'.");

      // 33th: TornetecHardwareMaxNumberOfContainer
      try
      {
        configFileValues.TryGetValue("TornetecHardwareMaxNumberOfContainer", out string setting);

        if (setting != null && int.TryParse(setting, out int result))
        {
          TornetecHardwareMaxNumberOfContainer = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  '" + nameof(TornetecHardwareMaxNumberOfContainer) +
          "': '" + TornetecHardwareMaxNumberOfContainer + "'.");

      // 34th: PreferredBorrowPeriodInHours
      try
      {
        configFileValues.TryGetValue("PreferredBorrowPeriodInHours", out string setting);

        // Any int is accepted for the borrow period, so zero or negative hours are kept as given.
        if (setting != null && int.TryParse(setting, out int result))
        {
          PreferredBorrowPeriodInHours = result;
        }
      }
      catch (Exception e)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, e);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  '" + nameof(PreferredBorrowPeriodInHours) +
          "': '" + PreferredBorrowPeriodInHours + "'.");

      // 35th: CustomLicenseServerFile
      try
      {
        configFileValues.TryGetValue("CustomLicenseServerFile", out string setting);

        // An empty or missing setting falls back to the default file in the program data
        // configuration folder.
        if (!string.IsNullOrEmpty(setting))
        {
          if (!setting.EndsWith(".txt", StringComparison.OrdinalIgnoreCase))
          {
            SessionManagerLogging.WriteErrorLogEntry(typeof(ApplicationSettings),
                "The setting for 'CustomLicenseServerFile' does not end with '.txt'. The setting will be ignored: '" + setting + "'. The default value will be used.");
            // A non-.txt path is rejected and replaced by the default file, not kept as null.
            CustomLicenseServerFile = Path.Combine(Constants.ProgramDataTornetecInstallationManagerConfigFolder, "CustomLicenseServers.txt");
          }
          else
          {
            CustomLicenseServerFile = setting;
          }
        }
        else
        {
          CustomLicenseServerFile = Path.Combine(Constants.ProgramDataTornetecInstallationManagerConfigFolder, "CustomLicenseServers.txt");
        }
      }
      catch (Exception ex)
      {
        // If building the default path throws, CustomLicenseServerFile stays null, since no
        // default is assigned before this block.
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings), displayMessageBox: false, ex);
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Application setting for  '" + nameof(CustomLicenseServerFile) +
          "': '" + CustomLicenseServerFile + "'.");
    }

    #endregion

    #region Load config file

    /// <summary>
    /// Reads the config file settings once and preloads a dictionary (name, value)
    /// </summary>
    /// <returns>
    /// The dictionary (name, value).
    /// </returns>
    /// <exception cref="Exception">
    /// In case of an internal error.
    /// </exception>
    private static Dictionary<string, string> ReadSettingsFromConfigFile()
    {
      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "Start.",
          "ReadSettingsFromConfigFile");

      // Keys are compared case-sensitively, so "gatewayaccess" in the file does not match the
      // "GatewayAccess" lookup.
      Dictionary<string, string> result = new Dictionary<string, string>();

      try
      {
        SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
            "Trying to read app settings from file '" + AppSettingsFilePath + "'.",
            "ReadSettingsFromConfigFile");

        // The existence check and the load are separate calls; if the file vanishes in between,
        // the outer catch handles the load failure.
        if (File.Exists(AppSettingsFilePath))
        {
          XmlDocument doc = new XmlDocument();
          // With no resolver, external entities and DTDs referenced by the config file are not
          // fetched while loading.
          doc.XmlResolver = null;
          doc.Load(AppSettingsFilePath);

          // The path is relative to the document, so the root element must be named
          // "configuration"; any other root yields no settings and all defaults stay in place.
          XmlNode? appSettingsNode = doc.SelectSingleNode("configuration/appSettings");

          // appSettings


          if (appSettingsNode != null)
          {
            // Each child is handled on its own, so one bad entry does not drop the ones after it.
            foreach (XmlNode node in appSettingsNode.ChildNodes)
            {
              //allow comment lines
              try
              {
                // Comment and whitespace nodes under appSettings have no attributes, so they are
                // skipped here instead of failing.
                if (node.Attributes != null)
                {
                  string? key = node.Attributes["key"]?.InnerText;
                  string? value = node.Attributes["value"]?.InnerText;

                  // Entries without a "key" attribute are dropped; an entry without a "value"
                  // attribute is stored with a null value, which every consumer treats like an
                  // absent setting.
                  if (key != null)
                  {
                    // Dictionary.Add throws on a repeated key; the per-node catch logs it with a
                    // message box and keeps the first value, so a duplicate key in the file never
                    // overrides an earlier one.
                    result.Add(key, value);
                  }
                }
              }
              catch (Exception eAppSettings)
              {
                // Errors while reading single entries show a message box, unlike the settings
                // steps in the constructor, which log silently.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings),
                  displayMessageBox: true, eAppSettings,
                  "ReadSettingsFromConfigFile");
              }
            }
          }
        }
        else
        {
          SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
            "File '" + AppSettingsFilePath + "' does not exist.",
            "ReadSettingsFromConfigFile");
        }
      }
      catch (Exception e)
      {
        // A missing, unreadable or malformed file never stops the static constructor; the result
        // is then empty or partial and the built-in defaults apply.
        SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings),
            displayMessageBox: true, e,
            "ReadSettingsFromConfigFile");
      }

      SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings),
          "End.",
          "ReadSettingsFromConfigFile");

      return result;
    }

    #endregion
  }
}
