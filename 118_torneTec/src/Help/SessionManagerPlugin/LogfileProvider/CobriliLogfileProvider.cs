/*
 * Exposes the Cobrili help log files to the support tooling. It configures a host file list
 * service to search the logs folder for *.log files without recursion. All file, XML and display
 * data then come from that service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.Interfaces.Support.Services;

namespace torneTec.Help.SessionManagerPlugin.LogfileProvider
{
    public class CobriliLogfileProvider : ISupportInformation, ISupportInformationRanking
    {
        private readonly IFileListService fileService;

        public CobriliLogfileProvider(IServiceProvider supportServices)
        {
            this.fileService = (IFileListService)supportServices.GetService(typeof(IFileListService));

            // The root is the parent of the all-users desktop. For example,
            // C:\Users\Public\Desktop gives C:\Users\Public and the search folder
            // C:\Users\Public\Jaldevia\Cobrili\HelpSetStorage\torneTecHelp\logs\. Without a parent
            // the root stays empty, and the fragment is used as a relative path.
            var desktopDirectoryInformation = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory));
            var rootDir = string.Empty;
            if (desktopDirectoryInformation.Parent != null)
            {
                rootDir = desktopDirectoryInformation.Parent.FullName;
            }

            // Q: Hardcoded Path?
            // A: Cobrili has no registry entries or environment variables.
            var path = Path.Combine(rootDir, Constants.CobriliLogFileDirectoryFragment);

            // When the folder is absent, the service is left unconfigured, and the members below
            // return whatever it reports in that state.
            if (!Directory.Exists(path))
            {
                return;
            }

            this.fileService.RootFolders = new[] { path };
            this.fileService.SearchPatterns = new[] { "*" + Constants.FileExtensionLog };
            this.fileService.SearchRecursively = false;
        }

        public SupportCategory Category => SupportCategory.Cobrili;
        public string DisplayName => Constants.DisplayNameLogFiles;
        public string Documentation => Constants.Documentation;
        public string DisplayRepresentation
        {
            get
            {
                var displayRep = this.fileService.DisplayRepresentation;
                if (string.IsNullOrEmpty(displayRep))
                {
                    // Falls back to the display name when the service has nothing to show.
                    displayRep = Constants.DisplayNameLogFiles;
                }

                return displayRep;
            }
        }

        public IEnumerable<string> Files => this.fileService.Files;
        public string XMLRepresentation => this.fileService.XMLRepresentation;
        public bool IsBasicInformation => true;
    }
}
