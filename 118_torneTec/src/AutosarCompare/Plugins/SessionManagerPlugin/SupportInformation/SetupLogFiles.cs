/*
 * Support item that gathers every file, at any depth, from the "torneTecInstaller" folder inside
 * the installation set's shared application data folder, filed as processing-state information.
 */
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin.SupportInformation
{
    using System;
    using System.IO;

    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Support;

    internal class SetupLogFiles : FileListServiceBased
    {
        public SetupLogFiles(IInstallationSet installationSet, IServiceProvider serviceProvider) : base(installationSet, serviceProvider)
        {
            this.Service.RootFolders = new string[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", installationSet.GUID, "torneTecInstaller") };
            // The "*" pattern takes all files whatever their extension, unlike the ".dsml" filter
            // that ApplicationLogFiles uses one folder up.
            this.Service.SearchPatterns = new string[] { "*" };
            this.Service.SearchRecursively = true;
        }

        public override SupportCategory Category { get { return SupportCategory.ApplicationProcessingStateInformation; } }

        public override string DisplayName { get { return Properties.Resources.DisplayName_SetupLogFiles; } }

        public override string Documentation { get { return Properties.Resources.Documentation_SetupLogFiles; } }
    }
}
