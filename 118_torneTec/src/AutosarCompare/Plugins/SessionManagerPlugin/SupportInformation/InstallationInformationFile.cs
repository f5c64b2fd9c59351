/*
 * Support item that finds each "InstallationSetInstance.xml" anywhere below the installation set's
 * root directory and reports it as installation information.
 */
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin.SupportInformation
{
    using System;
    using System.IO;

    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Support;

    internal class InstallationInformationFile : FileListServiceBased
    {
        public InstallationInformationFile(IInstallationSet installationSet, IServiceProvider serviceProvider) : base(installationSet, serviceProvider)
        {
            // Path.Combine with a single argument returns it as is, so the root directory is used
            // unchanged. Because the search is recursive, copies of the file in subfolders are
            // found too.
            this.Service.RootFolders = new string[] { Path.Combine(installationSet.RootDirectory) };
            this.Service.SearchPatterns = new string[] { "InstallationSetInstance.xml" };
            this.Service.SearchRecursively = true;
        }

        public override SupportCategory Category { get { return SupportCategory.InstallationInformation; } }

        public override string DisplayName { get { return Properties.Resources.DisplayName_InstallationInformationFile; } }

        public override string Documentation { get { return Properties.Resources.Documentation_InstallationInformationFile; } }
    }
}
