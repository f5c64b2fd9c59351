/*
 * Declares a Matlab support item made of files: the single file MatlabIntegration.xml, looked for
 * directly in the common application data Matlab integration folder and not in its subfolders. The
 * item is flagged as having additional files, and its category and captions place it under Matlab.
 */
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

namespace torneTec.SupportManager.InformationProvider.Matlab
{
	class MatlabIntegrationFiles : FilesSupportInformation
	{
		internal MatlabIntegrationFiles()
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
				return Resources.MatlabIntegrationFilesCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.MatlabIntegrationFilesDoc;
			}
		}
		#endregion

		#region FilesSupportInformation overrides

		protected override string[] SearchPatterns
		{
			get 
			{
				return new string[] { "MatlabIntegration.xml" };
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
				return new string[]{Paths.CommonApplicationData.MatlabIntegration};
			}
		}
		#endregion

	}
}
