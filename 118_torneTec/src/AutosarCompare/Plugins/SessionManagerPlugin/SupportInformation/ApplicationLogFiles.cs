/*
 * Support item that collects every ".dsml" file, searched recursively, under the shared
 * application data folder "torneTec\<installation set GUID>", filed as processing-state
 * information.
 */
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin.SupportInformation
{
    using System;
    using System.IO;

    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Support;

    internal class ApplicationLogFiles : FileListServiceBased
    {
        public ApplicationLogFiles(IInstallationSet installationSet, IServiceProvider serviceProvider) : base(installationSet, serviceProvider)
        {
            // This root also contains the installer folder searched by SetupLogFiles, but only
            // ".dsml" files from there are picked up here.
            this.Service.RootFolders = new string[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", installationSet.GUID) };
            this.Service.SearchPatterns = new string[] { "*.dsml" };
            this.Service.SearchRecursively = true;
        }

        public override SupportCategory Category { get { return SupportCategory.ApplicationProcessingStateInformation; } }

        public override string DisplayName { get { return Properties.Resources.DisplayName_ApplicationLogFiles; } }

        public override string Documentation { get { return Properties.Resources.Documentation_ApplicationLogFiles; } }
    }
}
