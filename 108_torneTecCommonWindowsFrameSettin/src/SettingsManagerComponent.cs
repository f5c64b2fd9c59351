namespace torneTec.Common.Windows.Frame.SettingsManager
{

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Runtime.InteropServices;
    using torneTec.Common.Configuration;
    using torneTec.Common.FeatureManager;
    using torneTec.Common.FrameComponent;
    using torneTec.Common.Help;
    using torneTec.Common.MessageHandler;
    using torneTec.Common.OptionsPages;
    using torneTec.Common.ProgressWindow;
    using torneTec.Common.TraceLog;
    using torneTec.Common.UserSettings;
    using torneTec.Common.Windows.Frame.SettingsManager.Properties;

    /// <summary>
    /// A component that allows the user to import, export and reset his settings by means of a
    /// specific user interface that is added to this form's "Options" dialog. Furthermore it allows
    /// to unzip preconfigured project folders in the user work folder.
    /// </summary>
    public class SettingsManagerComponent : IFrameComponent, IUserSettingsManager, IUserSettingsHandler
    {

        /// <summary>
        /// Module numbers and name identify this component's messages to the message handler
        /// factory; the numeric codes passed to SubmitChildMessage below are looked up within this
        /// module.
        /// </summary>
        private const int MainModuleNumber = 2;
        private const int SubModuleNumber = 331;
        private const string MessageModuleName = "SettingsManager";

        private IFrameComponentSite site;
        private IEnvironmentAccessor2 environment;
        /// <summary>
        /// Null when the write settings object does not implement ISaveSettings; every caller
        /// checks for null and then skips the operation instead of throwing.
        /// </summary>
        private ISaveSettings SaveSettings => environment.WriteSettings as ISaveSettings;

        private ZipPathMacro[] zipPathMacros;

        private IMessageHandler messageHandler;
        private ILogger logger;

        private IProgressActivity copyActivity;

        /// <summary>
        /// missingZipFilesReported is set after the first scan of demos, so a missing archive is
        /// logged and reported at most once per component instance, even if later scans still find
        /// it missing.
        /// </summary>
        private bool haveDemos, missingZipFilesReported;

        /// <summary>
        /// Initializes the <see cref="SettingsManagerComponent" /> as a frame component
        /// instance.
        /// </summary>
        /// <param name="theSite">the site implementing <see cref="IFrameComponentSite" /></param>
        public void SetSite(IFrameComponentSite theSite)
        {
            site = theSite;

            // Provide this as a service to the rest of the frame
            theSite.Services.Export<IUserSettingsManager>(this);

            // Connect to the logger service
            logger = theSite.Services.TryGetExport<ILoggerFactory>()?.GetLogger("NXFrameSettingsManager");

            // If we fail to connect to this service we'll do nothing.
            environment = site.Services.TryGetExport<IEnvironmentAccessor2>();
            // Without the environment nothing else can work, so no options page handler or startup
            // hooks are registered in that case.
            if(environment == null)
            {
                logger?.Error("Cannot get " + nameof(IEnvironmentAccessor2) + " service");
                return;
            }

            // CopyDemos defaults to on and CopyInitialFiles to off; both are read from global
            // settings, while InitialFilesCopied is a per-user flag.
            haveDemos = environment.ReadSettingsGlobal.ReadInt32("NXFrameSettingsManager", "CopyDemos", 1) != 0;
            var copyInitialFiles = environment.ReadSettingsGlobal.ReadInt32("NXFrameSettingsManager", "CopyInitialFiles", 0) != 0;
            var initialFilesCopied = environment.ReadSettings.ReadInt32("NXFrameSettingsManager", "InitialFilesCopied", 0) != 0;

            theSite.Application.Services.OptionsPageRequest.PageRequested += OnOptionsPageRequested;

            // Initial files are copied only once per user: after a copy without errors,
            // CopyDemos(true) writes InitialFilesCopied = 1, so later starts skip this block.
            if(copyInitialFiles && !initialFilesCopied)
            {
                theSite.StartupCompleted += OnStartupCompleted;
                // The progress sub-activity is only wanted when there is a visible UI; without it
                // copyActivity stays null and OnStartupCompleted skips the progress update.
                if(theSite.Application.IsVisible)
                    theSite.Application.StartupActivityCreated += OnStartupActivityCreated;
            }
        }

        private void OnStartupCompleted(object sender, EventArgs eventArgs)
        {
            // Errors are not surfaced here; if any copy failed, InitialFilesCopied stays unset and
            // the copy is tried again at the next startup.
            CopyDemos(true);
            if(copyActivity != null)
                copyActivity.CurrentStep = 1;
        }

        private void OnStartupActivityCreated(object sender, StartupActivityCreatedEventArgs eventArgs)
        {
            if(eventArgs.Activity.Name == "Application.Startup.StartupCompleted")
            {
                // When this event is fired, the application has just finished its startup, and we need
                // to install the initial files after the startup has completed
                // To be able to show the progress, the main startup activity contains a sub-activity
                // that we can manipulate here
                copyActivity = eventArgs.Activity.AddSubActivity("NXFrameSettingsManager.CopyDemos");
                copyActivity.Description = Resources.CopyDemosActivityDescription;
                // With StepCount 1, setting CurrentStep to 1 in OnStartupCompleted marks the
                // activity as finished.
                copyActivity.StepCount = 1; // Just one action: we're not supporting cancellation now
            }
        }

        /// <summary>
        /// Created lazily on first use, so a component that never reports anything never builds a
        /// handler.
        /// </summary>
        private IMessageHandler MessageHandler => messageHandler ??
            (messageHandler = MessageHandlerFactory.CreateMessageHandler(MainModuleNumber, SubModuleNumber, MessageModuleName));

        /// <summary>
        /// Adds an options page in the options dialog when it is requested.
        /// </summary>
        private void OnOptionsPageRequested(object sender, PageRequestedEventArgs eventArgs)
        {
            // Without ISaveSettings, import, export and reset cannot work, so the page is not
            // offered at all.
            if(SaveSettings == null)
            {
                logger?.Error("Cannot get " + nameof(ISaveSettings) + " service");
                return;
            }

            if(!IsOptionsPageVisible())
                return;

            var helpDesk = site.Services.TryGetExport<IHelpDesk>();
            var viewModel = new UserSettingsPageViewModel(this, site.Application.Services.ApplicationVersion, environment.UserWorkFolder, MessageHandler, helpDesk, logger);
            var page = new UserSettingsPage(viewModel);

            eventArgs.AddPage(viewModel, page);
        }

        /// <summary>
        /// A Boolean value indicating whether the demos are known to be accessible in the form settings.
        /// </summary>
        public bool HaveDemos => haveDemos;

        /// <summary>
        /// Only archives that exist count; a demo whose target folder already exists is treated as
        /// copied, whatever its contents.
        /// </summary>
        public bool HaveAnyDemosNotCopied
        {
            get
            {
                return GetDemosFromSettings(false).Any(d => !DemoFolderExists(d.Name));
            }
        }

        /// <summary>
        /// Reset settings and return restart hint in case of success.
        /// </summary>
        /// <param name="message">A message with information about the result of the operation.</param>
        /// <returns>true if the settings were reset, false otherwise</returns>
        public bool ResetSettings(out IMessage message)
        {
            var op = false;
            message = null;
            // Licensing check comes first: a blocked reset returns false with message 7 and never
            // touches SaveSettings.
            if(!IsModifyingSettingsAllowed())
            {
                // Show message box to inform the user.
                message = MessageHandler.SubmitChildMessage(7, Severity.Error, DialogFormat.Message,
                                                            Utils.MessageParameters(Resources.UserSettingsModificationNotAllowedNoLicense));
            }
            else if(SaveSettings != null)
            {
                try
                {
                    SaveSettings.Reset();

                    op = true;

                    message = MessageHandler.SubmitChildMessage(2, Severity.Info, DialogFormat.Message,
                                                                Utils.MessageParameters(site.Application.Services.ApplicationVersion.DisplayName));
                }
                catch(Exception ex)
                {
                    logger?.Error(ex, "Cannot reset user settings");
                    // Show message box to inform the user.
                    message = MessageHandler.SubmitChildMessage(7, Severity.Error, DialogFormat.Message,
                                                                Utils.MessageParameters(ex.Message));
                }
            }

            return op;
        }

        /// <summary>
        /// Import settings from specified file and return restart hint in case of success.
        /// </summary>
        /// <param name="importFile">The name of the export file.</param>
        /// <param name="message">A message with information about the result of the operation.</param>
        /// <returns>true if the settings were imported, false otherwise</returns>
        public bool ImportSettings(string importFile, out IMessage message)
        {
            // Checked before the licensing test, so an empty path throws even when modification is
            // not allowed.
            if(string.IsNullOrEmpty(importFile))
                throw new ArgumentException("importFile");

            var op = false;
            message = null;
            if(!IsModifyingSettingsAllowed())
            {
                // Show message box to inform the user.
                message = MessageHandler.SubmitChildMessage(6, Severity.Error, DialogFormat.Message,
                                                            Utils.MessageParameters(importFile,
                                                                                    Resources.UserSettingsModificationNotAllowedNoLicense));
            }
            else if(SaveSettings != null)
            {
                try
                {
                    SaveSettings.Import(importFile);

                    op = true;

                    message = MessageHandler.SubmitChildMessage(1, Severity.Info, DialogFormat.Message,
                                                                Utils.MessageParameters(site.Application.Services.ApplicationVersion.DisplayName));
                }
                catch(Exception ex)
                {
                    logger?.Error(ex, $"Cannot import user settings from file: {importFile}");
                    // Show message box to inform the user.
                    message = MessageHandler.SubmitChildMessage(6, Severity.Error, DialogFormat.Message,
                                                                Utils.MessageParameters(importFile, ex.Message));
                }
            }

            return op;
        }

        /// <summary>
        /// Export settings into an ascii file of the user's choice.
        /// </summary>
        /// <param name="exportFile">The name and full path of the export file.</param>
        /// <param name="message">A message with information about the result of the operation.</param>
        /// <returns>true if the settings were exported, false otherwise</returns>
        public bool ExportSettings(string exportFile, out IMessage message)
        {
            if(string.IsNullOrEmpty(exportFile))
                throw new ArgumentException("exportFile");

            var op = false;
            message = null;
            // Export is not restricted by licensing, unlike import and reset, and success produces
            // no message.
            if(SaveSettings != null)
            {
                try
                {
                    SaveSettings.SaveAs(exportFile);

                    op = true;
                }
                catch(Exception ex)
                {
                    logger?.Error(ex, $"Cannot export user settings to file: {exportFile}");
                    // Show message box to inform the user.
                    message = MessageHandler.SubmitChildMessage(5, Severity.Error, DialogFormat.Message,
                                                                Utils.MessageParameters(exportFile, ex.Message));
                }
            }

            return op;
        }

        /// <summary>
        /// These explicit implementations turn the bool plus message result into a COMException for
        /// callers of the service interface.
        /// </summary>
        void IUserSettingsManager.Import(string fullPath)
        {
            if(!ImportSettings(fullPath, out var message))
                throw new COMException(message?.GetMessageText());
        }

        void IUserSettingsManager.Export(string fullPath)
        {
            if(!ExportSettings(fullPath, out var message))
                throw new COMException(message?.GetMessageText());
        }

        void IUserSettingsManager.Reset()
        {
            if(!ResetSettings(out var message))
                throw new COMException(message?.GetMessageText());
        }

        void IUserSettingsManager.CopyDemos()
        {
            if(HaveDemos)
            {
                // message is the first error met; the remaining demos are still attempted.
                var message = CopyDemos(false); // show no wait cursor, it would mess up the cancel button
                if(message != null)
                    throw new COMException(message.GetMessageText());
            }
        }

        #region Demo management with settings

        bool IsModifyingSettingsAllowed()
        {
            var fm = site.Services.TryGetExport<IDSFeatureManager>();
            // A missing feature manager or a feature value that is not a bool both count as
            // allowed.
            return fm == null ||
                   ((fm.GetFeatureValue("NXFrameSettingsManager.MayModifySettings") as bool?) ??
                   true);
        }

        /// <summary>
        /// Indicates whether the options page of this component is visible in the options dialog.
        /// </summary>
        /// <remarks>
        /// The visibility can be controlled via a license text file.
        /// </remarks>
        private bool IsOptionsPageVisible()
        {
            var fm = site.Services.TryGetExport<IDSFeatureManager>();
            if(fm == null)
                return true;
            return (fm.GetFeatureValue("NXFrameSettingsManager.OptionsPageVisible") as bool?) ?? true;
        }

        private string DemoFolderName(string demoName)
        {
            return Path.Combine(environment.UserWorkFolder, demoName);
        }

        private bool DemoFolderExists(string demoName)
        {
            try
            {
                return Directory.Exists(DemoFolderName(demoName));
            }
            catch(Exception ex)
            {
                logger?.Error(ex, "Cannot determine if demo folder exists: " + demoName);
                // An exception counts as "not existing", so HaveAnyDemosNotCopied then reports the
                // demo as still to be copied.
                return false;
            }
        }

        private List<Demo> GetDemosFromSettings(bool initialFiles)
        {
            var reader = environment.ReadSettingsGlobal;
            var demos = new List<Demo>();
            var demoName = initialFiles ? @"Options\InitialFiles" : @"Options\Demos";
            // Each value name under the key is a demo name, and its string value is the archive
            // path, possibly containing macros.
            var valueNames = reader.GetValueNames(demoName);
            var count = valueNames.Count;
            for(var i = 0; i < count; i++)
            {
                var v = valueNames.Item(i);
                if(!string.IsNullOrEmpty(v))
                    demos.Add(new Demo(v));
            }
            foreach(var d in demos)
            {
                var zipPath = GetDemoZipPath(reader.ReadString(demoName, d.Name, string.Empty));
                if(!string.IsNullOrEmpty(zipPath))
                {
                    // A path is kept only if the file exists; demos left without a ZipPath are
                    // removed below, so callers only see copyable demos.
                    if(File.Exists(zipPath))
                    {
                        d.ZipPath = zipPath;
                    }
                    else if(!missingZipFilesReported)
                    {
                        logger?.Error($"Backup file of demo {d.Name} not found: {zipPath}");
                        MessageHandler.SubmitChildMessage(9, Severity.Error, DialogFormat.StatusBarAndLog,
                            Utils.MessageParameters(d.Name, zipPath));
                    }
                }
            }

            missingZipFilesReported = true;
            demos.RemoveAll(d => string.IsNullOrEmpty(d.ZipPath));

            return demos;
        }

        /// <summary>
        /// Copies demos that haven't been copied yet.
        /// </summary>
        /// <returns>true if no problem occurred, false otherwise</returns>
        public bool CopyDemos(out IMessage message)
        {
            var op = false;
            message = null;
            WaitCursor waitCursor = null;
            try
            {
                waitCursor = new WaitCursor();
                message = CopyDemos(false);
                op = message == null;
            }
            finally
            {
                // Retreat runs in finally so the wait cursor is always restored, even if the copy
                // throws.
                waitCursor?.Retreat();
            }
            return op;
        }

        private IMessage CopyDemos(bool initialFiles)
        {
            IMessage message = null;
            foreach(var demo in GetDemosFromSettings(initialFiles))
            {
                var msg = CopyDemo(demo);
                // Only the first error is kept and returned; later failures are still logged and
                // submitted.
                if(message == null)
                    message = msg;
            }

            // The flag is written only when every initial file copy succeeded, including the case
            // with no entries at all.
            if(initialFiles && message == null)
                environment.WriteSettings.WriteInt32("NXFrameSettingsManager", "InitialFilesCopied", 1);
            return message;
        }

        class Demo
        {
            internal Demo(string name)
            {
                Name = name;
            }

            internal string Name
            {
                get;
            }

            internal string ZipPath
            {
                get;
                set;
            }
        }

        IMessage CopyDemo(Demo demo)
        {
            IMessage message = null;
            try
            {
                var demoFolder = DemoFolderName(demo.Name);
                // An existing folder is never overwritten: the demo is skipped silently and counts
                // as success.
                if(!Directory.Exists(demoFolder))
                {
                    // If extraction fails halfway, the partly created folder remains and will be
                    // taken as copied on the next attempt.
                    ZipFile.ExtractToDirectory(demo.ZipPath, demoFolder);
                    logger?.Info($"Copied demo {demo.Name} from backup {demo.ZipPath} to {demoFolder}");
                    MessageHandler.SubmitChildMessage(10, Severity.Info, DialogFormat.StatusBar,
                        Utils.MessageParameters(demo.Name, demo.ZipPath));
                }
            }
            catch(Exception ex)
            {
                logger?.Error(ex, $"Cannot copy demo {demo.Name}: {demo.ZipPath}");
                message = MessageHandler.SubmitChildMessage(8, Severity.Error, DialogFormat.StatusBarAndLog,
                    Utils.MessageParameters(demo.Name, demo.ZipPath, ex.Message));
            }
            return message;
        }

        /// <summary>
        /// Returns a zip file path where known macros are replaced.
        /// </summary>
        /// <param name="zipPath">zip file path with macros</param>
        /// <returns>Zip file path where known macros are replaced</returns>
        private string GetDemoZipPath(string zipPath)
        {
            if(!string.IsNullOrEmpty(zipPath))
            {
                foreach(var macro in ZipPathMacros)
                {
                    // Stops as soon as no '{' is left. Example:
                    // "{INSTALLATIONSETPATH}\Demos\a.zip" becomes the installation set path
                    // followed by "\Demos\a.zip", and later macros are not checked.
                    if(!zipPath.Contains('{'))
                        break;
                    zipPath = macro.EvaluateMacro(zipPath);
                }
            }

            return zipPath;
        }

        struct ZipPathMacro
        {
            private readonly string key;
            private readonly Func<string> getValue;

            internal ZipPathMacro(string key, Func<string> getValue)
            {
                this.key = key;
                this.getValue = getValue;
            }

            internal string EvaluateMacro(string text)
            {
                // Replace substitutes every occurrence; getValue is only called when the key is
                // present.
                if(text.Contains(key))
                    text = text.Replace(key, getValue());

                return text;
            }
        }

        /// <summary>
        /// Built lazily because the lambdas read environment, which is set in SetSite.
        /// </summary>
        private ZipPathMacro[] ZipPathMacros => zipPathMacros ?? (zipPathMacros = new[]
        {
            new ZipPathMacro("{INSTALLATIONSETPATH}", () => environment.InstallationSetPath),
        });

        #endregion Demo management with settings
    }
}
