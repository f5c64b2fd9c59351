/*
 * Declares a Matlab support item made of log files: the search looks for one named XML log
 * directly inside a fixed subfolder of the temp directory, without descending into nested folders.
 * The item is flagged as having additional files, and its category and captions place it under
 * Matlab.
 */
using System.IO;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Matlab
{
	class UtilitiesLogFiles : FilesSupportInformation
	{
		internal UtilitiesLogFiles()
		{
			HasAdditionalFiles = true;
		}

		#region ISupportInformationProvider Members

		public override SupportCategory Category
		{
			get
			{
				return SupportCategory.Matlab;
			}
		}

		public override string DisplayName
		{
			get
			{
				return Resources.MatlabUtilitiesLogFilesCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.MatlabUtilitiesLogFilesDoc;
			}
		}
		#endregion

		#region FilesSupportInformation overrides

		protected override string[] SearchPatterns
		{
			get 
			{
				return new string[] { "torneTec_DsFixR2010bSP2_Log.xml" };
			}
		}

		protected override bool SearchRecursively
		{
			get 
			{
				return false;
			}
		}

		protected override string[] RootFolders
		{
			get 
			{
				// GetTempPath already ends with a separator, so this string contains a doubled
				// backslash before torneTec.
				return new string[]{Path.GetTempPath() + @"\torneTec\DsFixR2010bSP2"};
			}
		}
		#endregion

	}
}
