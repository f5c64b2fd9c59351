using System;
using System.Collections.Generic;
using System.IO;

using CodeMeter;

using Microsoft.Win32;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// Constants for the CodeMeter environment.
    /// This impacts the login to CodeMeter containers and the users intended CodeMeter products (i.e. vendors, publishers), as
    /// well as the connection between these components.
    /// </summary>
    internal static class Constants
    {
        internal const uint FirmCodeTornetecDongle = 102372; // released
        internal const uint FirmCodeTestDongle = 10;
        internal const uint FirmCodeTestAct = 5010;
        internal const uint FirmCodeTestUfc = 6000010;
        internal const uint FirmCodeTornetecUfc = 6000107; // released

        /// <summary>
        /// The current torneTec firm code being registered at TELDEVEL as the publisher of the CodeMeter licenses in the dongle boxes.
        /// This property changes dependent on the development settings and returns the temporary or the current working value.
        /// </summary>
        internal static uint FirmCode
        {
            // Only the TestUfc setting selects the test code. Every other setting yields the
            // production UFC code.
            get => ApplicationSettings.FirmCodeSupport == FirmCodeSupport.TestUfc ? FirmCodeTestUfc : FirmCodeTornetecUfc;
        }

        /// <summary>
        /// The collection holding the current torneTec firm code and the one from the previous registration.
        /// </summary>
        internal static uint[] FirmCodes
        {
            // The UFC code comes first, followed by the pre-UFC codes of the same mode. A new
            // array is built on each read, so changes made by a caller are not shared.
            get => ApplicationSettings.FirmCodeSupport == FirmCodeSupport.TestUfc ?
                                                  new List<uint>() { Constants.FirmCodeTestUfc, Constants.FirmCodeTestDongle, Constants.FirmCodeTestAct }.ToArray() :
                                                  new List<uint>() { Constants.FirmCodeTornetecUfc, Constants.FirmCodeTornetecDongle }.ToArray();
        }

        /// <summary>
        /// The collection holding the pre UFC firm codes. It is only used to detect and update pre-UFC containers.
        /// </summary>
        internal static uint[] PreUfcFirmCodes
        {
            // Has the same content as FirmCodes without the UFC entry.
            get => ApplicationSettings.FirmCodeSupport == FirmCodeSupport.TestUfc ?
                                                  new List<uint>() { Constants.FirmCodeTestDongle, Constants.FirmCodeTestAct }.ToArray() :
                                                  new List<uint>() { Constants.FirmCodeTornetecDongle }.ToArray();
        }

        internal static uint PreUfcFirmCode
        {
            // In test mode only the test dongle code is returned, although PreUfcFirmCodes also
            // lists the test activation code.
            get => ApplicationSettings.FirmCodeSupport == FirmCodeSupport.TestUfc ? FirmCodeTestDongle : FirmCodeTornetecDongle;
        }

        internal const int FirmCodeTornetecTeldevelKey = 470; // released
        internal const int FirmCodeTestTornetecTeldevelKey = 4116;

        internal static int TeldevelKeyFirmCode
        {
            // Controlled by a separate setting from FirmCodeSupport, so the TeldevelKey and CodeMeter
            // test modes switch independently.
            get => ApplicationSettings.UseDevelopTeldevelKeyId ? Constants.FirmCodeTestTornetecTeldevelKey : Constants.FirmCodeTornetecTeldevelKey;
        }

        /// <summary>
        /// torneTec activation container product code
        /// </summary>
        internal const int ProductCodeTornetecContainer = 3;

        /// <summary>
        /// TeldevelKey ID product code
        /// </summary>
        internal const int ProductCodeTeldevelKeyId = 1;

        /// <summary>
        /// This product code indicates that the license is valid for Evaluation,
        /// Development, and Protection.
        /// The KeepAlive call of CmAccess2 does not work using these licenses,
        /// i.e., these licenses do not "linger" on exit(but only if detached explicitly)
        /// and don't have to be attached explicitly
        /// </summary>
        internal const int ProductCodeProtectionOnly = 2;

        /// <summary>
        /// TeldevelBox Product code for new LicAdmin license compared to the ProductCode of a dongle.
        /// New LicAdmin license: Valid from SM >= 7.0 and InstallationManager > 1.50.x
        /// </summary>
        internal const int ProductCodeLicAdminLicense = 1333;

        #region LicenseItem constants

        /// <summary>
        /// Defines the collection of special licences stored in a License.
        /// Special licenses are handled differently concerning session and client
        /// restrictions.
        /// </summary>
        internal const uint FeatureMapEntrySpecialLicenses = 0u;

        /// <summary>
        /// Defines that the License is a standard licenses usable with SM 1.2 and 1.0.
        /// </summary>
        internal const uint FeatureMapEntryStandardLicense = 0x1u;

        /// <summary>
        /// Defines that the licenses is node locked to the PC is has been created for.
        /// </summary>
        internal const uint FeatureMapEntryPlatformBoundLicense = 0x2u;

        /// <summary>
        /// Defines that the license is a named user license valid for all PCs the
        /// named user is using.
        /// </summary>
        internal const uint FeatureMapEntryNamedUser = 0x4u;

        /// <summary>
        /// Defines that the license as a pay per use or metered license, i.e. it has
        /// a maximum usage time.
        /// </summary>
        internal const uint FeatureMapEntryPayPerUseLicense = 0x8u;

        /// <summary>
        /// Defines, that the license is a cloud based license, i.e., in contrary to the
        /// usual license the session managers of the license are not directly connected
        /// to the PC the client is running on (directly) but to a torneTec web service
        /// which stands for the web connection between the client and the session
        /// manager.
        /// </summary>
        internal const uint FeatureMapEntryCloudLicense = 0x10u;

        /// <summary>
        /// Defines, that the license consists of hardware parts (e.g. a dongle),
        /// which are tested by a CodeMeter test.
        /// </summary>
        internal const uint FeatureMapHardwareLicense = 0x20u;

        #endregion

        #region ReturnExtentedProtectedData handling

        internal const int ExtendedProtectedDataIndexTicketId = 0;

        #endregion

        #region Product Code Collection additional

        /// <summary>
        /// Collection of all private product codes of torneTec containers. These product codes (and licenses with these product codes) are hidden in the GUI.
        /// </summary>
        internal static List<uint> HiddenProductCodes
        {
            get
            {
                // Evaluates to {3, 2, 1}. A new list is built on each read, so a caller adding to
                // it does not change the hidden set.
                return new List<uint>() { Constants.ProductCodeTornetecContainer, Constants.ProductCodeProtectionOnly, Constants.ProductCodeTeldevelKeyId };
            }
        }

        #endregion

        #region Cm Struct Ids

        internal const string CmActIdDongle = "1000";
        internal const string CmActIdActDefault = "2100";
        internal const string CmActIdActDefaultEmbedded = "2106";
        /// <summary>
        /// Has the same value as CmActIdActBorrowTarget, so a lookup by ID cannot tell the two
        /// names apart.
        /// </summary>
        internal const string CmActIdBorrowTargetActDefault = "2201";
        internal const string CmActIdActArchive = "2101";
        internal const string CmActIdActBorrowTarget = "2201";
        internal const string CmActIdActBorrowTargetEmbedded = "2107";
        internal const string CmActIdActCrypt = "2200";
        internal const string CmActIdTornetecHardware = "2105";

        #endregion

        #region Cm Struct Names

        /// <summary>
        /// These display names pair with the IDs above. The shared ID 2201 has only the borrow
        /// container name.
        /// </summary>
        internal const string CmContainerTypeNameDongle = "CmDongle";
        internal const string CmContainerTypeNameActDefault = "torneTec Activation Container";
        internal const string CmContainerTypeNameActDefaultEmbedded = "torneTec Activation Container (Embedded)";
        internal const string CmContainerTypeNameActArchive = "torneTec Archive Container";
        internal const string CmContainerTypeNameActBorrowTarget = "torneTec Borrow Container";
        internal const string CmContainerTypeNameActBorrowTargetEmbedded = "torneTec Borrow Container (Embedded)";
        internal const string CmContainerTypeNameActCrypt = "torneTec Crypt Container";
        internal const string CmContainerTypeNameTornetecHardware = "torneTec Hardware Container";

        #endregion

        #region Ticket / Ticket group patterns

        /// <summary>
        /// Five groups of five letters or digits joined by hyphens, 29 characters in total, e.g.
        /// "ABCDE-12345-abcde-1A2B3-XYZ00".
        /// </summary>
        internal const string TicketPattern = "^[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$";
        /// <summary>
        /// The same five groups as TicketPattern, preceded by "ACT-" in any letter case, e.g.
        /// "act-ABCDE-12345-abcde-1A2B3-XYZ00".
        /// </summary>
        internal const string TicketGroupPattern = "^[Aa]{1}[Cc]{1}[Tt]{1}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$";

        #endregion

        /// <summary>
        /// Mask specifying the least supported Dongle Box version in the higher 3 bits (13-15).
        /// </summary>
        internal const ushort LeastSupportedDongleBoxMask = 3;

        /// <summary>
        /// Firmware major version of the least supported CmDongle with firmware based loader
        /// </summary>
        internal const byte LeastRequiredCmDongleFirmwareMajorVersion = 4;

        /// <summary>
        /// Firmware minor version of the least supported CmDongle with firmware based loader
        /// </summary>
        internal const byte LeastRequiredCmDongleFirmwareMinorVersion = 10;

        /// <summary>
        /// Firmware major version of the CmDongle to be provided locally.
        /// Starting from this version the dongle itself provides the activation constraint
        /// </summary>
        internal const byte LocalCmDongleFirmwareMajorVersion = 4;

        /// <summary>
        /// Firmware minor version of the CmDongle to be provided locally.
        /// Starting from this version the dongle itself provides the activation constraint
        /// </summary>
        internal const byte LocalCmDongleFirmwareMinorVersion = 51;

        /// <summary>
        /// Local firmware update file path. It reflects the InstallationManager's AppData-folder.
        /// </summary>
        internal static string FirmwareUpdateFile
        {
            // Rebuilt on each read. The file's existence is not checked here.
            get => Path.Combine(torneTec.SessionManager.Constants.ProgramDataTornetecInstallationManagerDataFolder, "CodeMeter", "CmDongleFirmwareUpdate.wbb");
        }

        #region Codemeter client (cmu32.exe)

        private const string CodeMeterRegistryPathServerCurrentVersion = @"SOFTWARE\TELDEVEL-SYSTEMS\CodeMeter\Server\CurrentVersion";
        private const string CodeMeterRegistryPath = @"SOFTWARE\TELDEVEL-SYSTEMS\CodeMeter";
        private const string CodeMeterRegistryValueExePath = "ExePath";
        private const string CodeMeterRegistryValueRuntimeVersion = "RuntimeVersion";

        /// <summary>
        /// The absolute path and filename for the CodeMeter client (cmu32.exe) .
        /// The path is retrieved from the Windows registry.
        /// </summary>
        internal static string CodeMeterCmuExecutablePath
        {
            get
            {
                // The 64-bit registry view is opened explicitly, so a 32-bit process reads the
                // same key instead of being redirected to WOW6432Node.
                try
                {
                    using RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                    using RegistryKey currentVersionKey = baseKey.OpenSubKey(CodeMeterRegistryPathServerCurrentVersion);

                    // Return string.empty if the key does not exist.
                    if (currentVersionKey == null)
                    {
                        SessionManagerLogging.WriteInfoLogEntry($"Property tornetec.SessionManager.Licensing.Constants.{nameof(CodeMeterCmuExecutablePath)}: The expected registry key '{CodeMeterRegistryPathServerCurrentVersion}' does not exist.");
                        return string.Empty;
                    }

                    // `as string` gives null for a value of another registry type or a missing
                    // value, and the empty check below handles both.
                    string path = currentVersionKey.GetValue(CodeMeterRegistryValueExePath) as string;

                    currentVersionKey.Close();

                    if (string.IsNullOrEmpty(path))
                    {
                        SessionManagerLogging.WriteInfoLogEntry($"Property tornetec.SessionManager.Licensing.Constants.{nameof(CodeMeterCmuExecutablePath)}: The data of the registry value '{CodeMeterRegistryValueExePath}' is not a string as expected.");
                        return string.Empty;
                    }

                    // ExePath holds a folder; "C:\X" becomes "C:\X\cmu32.exe".
                    path = Path.Combine(path, "cmu32.exe");

                    return path;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(true, $"An error occurred at property tornetec.SessionManager.Licensing.Constants.{nameof(CodeMeterCmuExecutablePath)}.", ex);
                    // Every failure path returns an empty string, never null, so callers only need
                    // IsNullOrEmpty.
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Retrieves the CodeMeter runtime version from the registry.
        /// </summary>
        internal static string CodeMeterRuntimeVersion
        {
            get
            {
                try
                {
                    using RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                    using RegistryKey currentVersionKey = baseKey.OpenSubKey(CodeMeterRegistryPath);

                    // Return string.empty if the key does not exist.
                    if (currentVersionKey == null)
                    {
                        SessionManagerLogging.WriteInfoLogEntry(
                            $"Property tornetec.SessionManager.Licensing.Constants.{nameof(CodeMeterRuntimeVersion)}: The expected registry key '{CodeMeterRegistryPath}' does not exist.");
                        return string.Empty;
                    }

                    // Returned as the raw registry string, without parsing it as a version.
                    string version = currentVersionKey.GetValue(CodeMeterRegistryValueRuntimeVersion) as string;

                    currentVersionKey.Close();

                    if (string.IsNullOrEmpty(version))
                    {
                        SessionManagerLogging.WriteInfoLogEntry(
                            $"Property tornetec.SessionManager.Licensing.Constants.{nameof(CodeMeterRuntimeVersion)}: The data of the registry value '{CodeMeterRegistryValueRuntimeVersion}' is not a string as expected.");
                        return string.Empty;
                    }

                    return version;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(true, $"An error occurred at property tornetec.SessionManager.Licensing.Constants.{nameof(CodeMeterRuntimeVersion)}.", ex);
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// URL for accessing the CodeMeter server search list provided by the local CodeMeter runtime.
        /// </summary>
        internal const string ServerSearchList = "http://localhost:22352/configuration/server_search_list.html";

        #endregion

        #region CodeMeter Control Center environment

        /// <summary>
        /// Reads the same key and value as CodeMeterCmuExecutablePath; only the appended file name
        /// differs.
        /// </summary>
        internal static string CodeMeterControlCenterExecutablePath
        {
            get
            {
                try
                {
                    using RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                    using RegistryKey currentVersionKey = baseKey.OpenSubKey(CodeMeterRegistryPathServerCurrentVersion);

                    // Return string.empty if the key does not exist.
                    if (currentVersionKey == null)
                    {
                        SessionManagerLogging.WriteInfoLogEntry(
                                typeof(Constants),
                                $"The expected registry key '{CodeMeterRegistryPathServerCurrentVersion}' does not exist.",
                                nameof(CodeMeterControlCenterExecutablePath));
                        return string.Empty;
                    }

                    string path = currentVersionKey.GetValue(CodeMeterRegistryValueExePath) as string;

                    currentVersionKey.Close();

                    if (string.IsNullOrEmpty(path))
                    {
                        SessionManagerLogging.WriteInfoLogEntry(
                                typeof(Constants),
                                $"The data of the registry value '{CodeMeterRegistryValueExePath}' is not a string as expected.",
                                nameof(CodeMeterControlCenterExecutablePath));
                        return string.Empty;
                    }

                    path = Path.Combine(path, "CodeMeterCC.exe");

                    return path;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(typeof(Constants), true, ex, nameof(CodeMeterControlCenterExecutablePath));
                    return string.Empty;
                }
            }
        }

        #endregion
    }
}
