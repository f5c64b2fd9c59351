/*
 * Gathers setup log files for the InstallationSettings category. It searches the common torneTec
 * data folder and four installer and setup folders under the temp path for *.log files, including
 * everything in their subfolders.
 */
using System.Collections.Generic;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
	/// <summary>
	/// This class implements the information provider for setup log files.
	/// </summary>
	internal class SetupLogFiles  :  LazyFilesSupportInformation
	{
		#region Constructors needed by the framework

		internal SetupLogFiles()
		{
			HasAdditionalFiles  =  true;
		}

		#endregion

		#region Base class overrides

		public override SupportCategory Category
		{
			get
			{
				return SupportCategory.InstallationSettings;
			}
		}

		public override string DisplayName
		{
			get
			{
				return Resources.SetupLogFilesCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.SetupLogFilesDoc;
			}
		}

		protected override string[] RootFolders
		{
			get
			{
				List<string> rootFolders  =
					new List<string>(
						new string[]
						{
							Paths.CommonApplicationData.Tornetec,
							Paths.Temp.TornetecInstaller,
							Paths.Temp.TornetecInstallerCascaded,
							Paths.Temp.TornetecMasterSetup,
							Paths.Temp.TornetecMainSetup
						});
				return rootFolders.ToArray();
			}
		}

		protected override string[] SearchPatterns
		{
			get
			{
				List<string> searchPatterns  =
					new List<string>(
						new string[]
						{
							"*.log"
						});
				return searchPatterns.ToArray();
			}
		}

		protected override bool SearchRecursively
		{
			get
			{
				// Recursion reaches every folder below each root. For example, a log in the
				// PlatformManagement folder under the common torneTec data folder also matches,
				// because that folder sits inside the first root.
				return true;
			}
		}

		#endregion
	}
}
