/*
 * Builds the folder paths that the support information providers search, grouped by base location:
 * fixed subfolders of the common application data folder, installer and setup folders under the
 * temp path, and one folder under the local application data folder. Every property recomputes its
 * string on each read, and none checks that the folder exists.
 */
using System.IO;
using torneTec.SessionManager.LegacyHelper.NetStandard;

namespace torneTec.SupportManager.Services
{
	internal static class Paths
	{
		internal static class CommonApplicationData
		{
			internal static string PlatformManagement
			{
				get
				{
					return EnvironmentInfo.CommonApplicationData + @"\torneTec\PlatformManagement";
				}
			}

			internal static string Tornetec
			{
				get
				{
					return EnvironmentInfo.CommonApplicationData + @"\torneTec";
				}
			}

			/// <summary>
			/// The session manager's data folder, where its log writes Log\SessionManager.log
			/// (CommonApplicationData\torneTec\InstallationManager on Windows).
			/// </summary>
			internal static string InstallationManager
			{
				get
				{
					return torneTec.SessionManager.Constants.ProgramDataTornetecInstallationManagerDataFolder;
				}
			}

			internal static string InstallationManagerData
			{
				get
				{
					// Derived from InstallationManager, so this path and the license key store
					// path follow whatever folder that constant names.
					return InstallationManager + @"\Data";
				}
			}

			internal static string InstallationManagerLicenseKeyStore
			{
				get
				{
					return InstallationManager + @"\LicenseKeyStore";
				}
			}

			internal static string CustomInstallationSets
			{
				get
				{
					return EnvironmentInfo.CommonApplicationData + @"\torneTec\CustomInstallationSets";
				}
			}

			internal static string CustomLicenseMap
			{
				get
				{
					return EnvironmentInfo.CommonApplicationData + @"\torneTec\CustomLicenseMap";
				}
			}

			internal static string MessageHandler
			{
				get
				{
					return EnvironmentInfo.CommonApplicationData + @"\torneTec\MessageHandler";
				}
			}

			internal static string MatlabIntegration
			{
				get
				{
					return EnvironmentInfo.CommonApplicationData + @"\torneTec\MatlabIntegration";
				}
			}
		}


		internal static class Temp
		{
			internal static string TornetecInstaller
			{
				get
				{
					// Path.GetTempPath supplies the base, so these folders follow the temp
					// location of the current process at the time of each read.
					return Path.GetTempPath() + @"\torneTecInstaller";
				}
			}

			internal static string TornetecInstallerCascaded
			{
				get
				{
					return Path.GetTempPath() + @"\torneTecInstaller_cascaded";
				}
			}

			internal static string TornetecMasterSetup
			{
				get
				{
					return Path.GetTempPath() + @"\torneTecMasterSetup";
				}
			}

			internal static string TornetecMainSetup
			{
				get
				{
					return Path.GetTempPath() + @"\torneTecMainSetup";
				}
			}
		}


		internal static class LocalApplicationData
		{
			internal static string Tornetec
			{
				get
				{
					// Uses the same torneTec subfolder name as CommonApplicationData.Tornetec, but
					// below the local application data root.
					return EnvironmentInfo.LocalApplicationData + @"\torneTec";
				}
			}
		}
	}
}
