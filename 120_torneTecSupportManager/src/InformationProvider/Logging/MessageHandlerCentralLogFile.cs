/*
 * Exports the MessageHandler central log as an XML file into a private temporary folder so that
 * the file-collection base class can pick it up. FindFiles calls CollectNow before the base
 * search, and the search looks only for the exact export file name in that folder. The constructor
 * creates the folder with a random suffix and the finalizer deletes it, so the export lasts as
 * long as this instance.
 */
using System;
using System.IO;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;

namespace torneTec.SupportManager.InformationProvider.Logging
{
    /// <summary>
    /// Collects MessageHandler central log file.
    /// </summary>
    /// <remarks>Collects MessageHandler central logs if it not exists</remarks>
    internal class MessageHandlerCentralLogFile : FilesSupportInformation, ICollectSupportInformation
    {
        #region Fields

        /// <summary>
        /// Set after the first CollectNow whether or not the export worked, so the export is
        /// attempted once per instance.
        /// </summary>
        private bool isCollected = false;
        private readonly string rootFolder;
        /// <summary>
        /// Serves both as the export file name and as the only search pattern.
        /// </summary>
        private const string LogFileName = "MessageHandlerLogs.XDSML";

        #endregion

        #region Constructors

        /// <summary>
        /// Class constructor
        /// </summary>
        public MessageHandlerCentralLogFile()
        {
            HasAdditionalFiles = true;
            rootFolder = Path.Combine(Path.GetTempPath(), "MessageHandlerCentralLogFile_" + Path.GetRandomFileName());
            Directory.CreateDirectory(rootFolder);
        }

        /// <summary>
        /// Errors are ignored because an exception leaving a finalizer would end the process.
        /// </summary>
        ~MessageHandlerCentralLogFile()
        {
            try
            {
                if (Directory.Exists(rootFolder))
                {
                    Directory.Delete(rootFolder, true);
                }
            }
            catch
            {
                // ignored
            }
        }
        #endregion

        #region Properties

        private string LogFilePath => Path.Combine(rootFolder, LogFileName);

        /// <summary>
        /// Gets the root folders.
        /// </summary>
        /// <returns>The root folders.</returns>
        protected override string[] RootFolders => new[] { rootFolder };

        /// <summary>
        /// Gets the search patterns.
        /// </summary>
        /// <returns>The search patterns.</returns>
        protected override string[] SearchPatterns => new[] { LogFileName };

        /// <summary>
        /// Gets a value indicating whether the search should be done recursively.
        /// </summary>
        /// <returns> true if recursive.</returns>
        protected override bool SearchRecursively => false;

        /// <inheritdoc />
        public override SupportCategory Category => SupportCategory.Logging;

        /// <inheritdoc />
        public override string DisplayName => Properties.Resources.MessageHandlerCentralLogCaption;

        /// <inheritdoc />
        public override string Documentation => Properties.Resources.MessageHandlerCentralLogDoc;

        /// <inheritdoc />
        public bool IsCollected => isCollected;

        #endregion

        #region Methods

        /// <summary>
        /// The export has to exist on disk before the base search looks for it.
        /// </summary>
        protected override void FindFiles()
        {
            if (!isCollected)
            {
                CollectNow();
            }

            base.FindFiles();
        }

        /// <inheritdoc />
        public void CollectNow()
        {
            try
            {
                if (!isCollected)
                {
                    // The reader is created with a null argument and writes its export straight to
                    // LogFilePath. If this throws, no file exists and the search finds nothing.
                    torneTec.Common.MessageHandler.Logging.LogFileReaderFactory
                           .CreateReader(null)
                           .ExportXml(LogFilePath);
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SupportManager.InformationProvider.Logging.MessageHandlerCentralLogFile.CollectNow.", exception);
            }
            isCollected = true;
        }
        #endregion
    }
}
