/*
 * Collects the plugin's own logs for support. It points a file list service at the directory from
 * LogDirectoryProvider and searches it recursively for *.log and *.xml files. That directory holds
 * the DSH_P_ plugin logs and the DSH_P_HI_ installer logs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Help.SessionManagerPlugin.Logging;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.Interfaces.Support.Services;

namespace torneTec.Help.SessionManagerPlugin.LogfileProvider
{
    public class HelpDeskAccessLogfileProvider : ISupportInformation, ISupportInformationRanking
    {
        private readonly IFileListService fileService;

        public HelpDeskAccessLogfileProvider(IServiceProvider supportServices)
        {
            this.fileService = (IFileListService)supportServices.GetService(typeof(IFileListService));

            // This is the same lookup the loggers use: the machine variable DS_HELP_LOG_DIR if it
            // is set, otherwise the GUID folder under ProgramData\torneTec, which this call may
            // create.
            var defaultLogfilePath = new LogDirectoryProvider().GetLogDirectoryPath();
            // When the directory is absent, e.g. because DS_HELP_LOG_DIR names a missing folder,
            // the service stays unconfigured.
            if (!Directory.Exists(defaultLogfilePath))
            {
                return;
            }

            this.fileService.RootFolders = new[] { defaultLogfilePath };
            this.fileService.SearchPatterns = new[] { "*" + Constants.FileExtensionLog, "*.xml" };
            this.fileService.SearchRecursively = true;
        }

        public SupportCategory Category => SupportCategory.Cobrili;
        public string DisplayName => Constants.DisplayNameInstallationLogFiles;
        public string Documentation => Constants.Documentation;
        public string DisplayRepresentation
        {
            get
            {
                var displayRep = this.fileService.DisplayRepresentation;
                if (string.IsNullOrEmpty(displayRep))
                {
                    displayRep = Constants.DisplayNameInstallationLogFiles;
                }

                return displayRep;
            }
        }

        public IEnumerable<string> Files => this.fileService.Files;
        public string XMLRepresentation => this.fileService.XMLRepresentation;
        public bool IsBasicInformation => true;
    }
}
