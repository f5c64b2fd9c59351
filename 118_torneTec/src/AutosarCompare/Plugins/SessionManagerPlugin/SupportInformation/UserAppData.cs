/*
 * Support item that gathers every file, at any depth, from the current user's local application
 * data folder for the installation set, filed as configuration and data settings.
 */
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin.SupportInformation
{
    using System;
    using System.IO;

    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Support;

    internal class UserAppData : FileListServiceBased
    {
        public UserAppData(IInstallationSet installationSet, IServiceProvider serviceProvider) : base(installationSet, serviceProvider)
        {
            // When the set's GUID matches the one AutosarCompare resolved, this tree also holds
            // the instance lock folder and its "lock" file.
            this.Service.RootFolders = new string[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "torneTec", installationSet.GUID) };
            this.Service.SearchPatterns = new string[] { "*" };
            this.Service.SearchRecursively = true;
        }

        public override SupportCategory Category { get { return SupportCategory.ConfigurationAndDataSettings; } }

        public override string DisplayName { get { return Properties.Resources.DisplayName_UserAppData; } }

        public override string Documentation { get { return Properties.Resources.Documentation_UserAppData; } }
    }
}
