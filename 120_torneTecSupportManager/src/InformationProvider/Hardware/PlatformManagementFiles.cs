/*
 * Collects the platform management files for the Hardware category. It searches the common
 * platform management data folder and, when the TORNETEC_CONFIG environment variable is set, that
 * variable's folder too, matching three fixed file names without recursion. The variable is read
 * once in the constructor, so later changes to it do not reach an existing instance.
 */
using System;
using System.Collections.Generic;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

namespace torneTec.SupportManager.InformationProvider.Hardware
{
	/// <summary>
	/// This class implements the information provider for Platform Administration files.
	/// </summary>
	internal class PlatformManagementFiles  :  FilesSupportInformation
	{
		#region Member variables

		private string tornetecConfig;

		#endregion

		#region Constructors needed by the framework

		public PlatformManagementFiles()
		{
			HasAdditionalFiles  =  true;

			try
			{
				// GetEnvironmentVariable yields null when the variable is not defined. If reading
				// it throws, the error is logged instead of propagating and the field also stays
				// null.
				tornetecConfig  =  Environment.GetEnvironmentVariable("TORNETEC_CONFIG");
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(true,
					"An error occurred at constructor of " +
					"torneTec.SupportManager.InformationProvider.Hardware.PlatformManagementFiles. " +
					"Environment variable %TORNETEC_CONFIG% could not be expanded.",
					ex);
			}
		}

		#endregion

		#region Base class overrides

		protected override string[] RootFolders
		{
			get
			{
				List<string> folders  =  new List<string>(
					new string[]
					{
						Paths.CommonApplicationData.PlatformManagement
					});
				if (tornetecConfig != null)
				{
					folders.Add(tornetecConfig);
				}
				return folders.ToArray();
			}
		}

		protected override string[] SearchPatterns
		{
			get
			{
				// These patterns are exact names without wildcards, so each root yields at most
				// these three files.
				List<string> patterns  =  new List<string>(
					new string[]
					{
						"RecentHardware.xml",
						"torneTec.PmServices.log",
						"SupportInfo.xml"
					});
				return patterns.ToArray();
			}
		}

		protected override bool SearchRecursively
		{
			get
			{
				return false;
			}
		}

		public override SupportCategory Category
		{
			get
			{
				return SupportCategory.Hardware;
			}
		}

		public override string DisplayName
		{
			get
			{
				return Resources.PlatformManagementFilesCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.PlatformManagementFilesDoc;
			}
		}

		#endregion
	}
}
