using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Components.ComparisonViewer.Messages;
using torneTec.AutosarCompare.Components.ComparisonViewer.Options;
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Collections;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.UserFeedback;
using torneTec.AutosarCompare.UICore.ViewModels;
using DevExpress.Mvvm;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.StartPage
{
    /// <summary>
    /// View model for the Start Page.
    /// </summary>
    public class StartPageViewModel : BaseViewModel
    {
        #region Constants
        
        private const string TargetLinkToSystemDeskDemoFolderName = @"TargetLinkToSystemDesk";

        private const string TargetLinkToSystemDeskDemoLeftFileName = @"BulbActuator_TargetLink.arxml";

        private const string TargetLinkToSystemDeskDemoRightFileName = @"BulbActuator_SystemDesk.arxml";

        private const string ComponentApiUpdateDemoFolderName = @"ComponentApiUpdate";

        private const string ComponentApiUpdateDemoLeftFileName = @"BulbActuator_Branch.arxml";
        
        private const string ComponentApiUpdateDemoRightFileName = @"BulbActuator_Original.arxml";
        #endregion

        #region Private fields

        /// <summary>
        /// Command that handles the action to create a new comparison session.
        /// </summary>
        private DelegateCommand newSessionCommand;

        /// <summary>
        /// Command that handles the link to the manual.
        /// </summary>
        private DelegateCommand showManualCommand;

        /// <summary>
        /// Command that handles the link to the manual.
        /// </summary>
        private DelegateCommand showUsingManualMergeHelpCommand;

        /// <summary>
        /// Command that handles the link to the manual.
        /// </summary>
        private DelegateCommand showUsingRuleBasedMergeHelpCommand;

        /// <summary>
        /// Command that handles the link to the manual.
        /// </summary>
        private DelegateCommand showWritingCustomRuleSetsHelpCommand;

        /// <summary>
        /// Command that handles the link to the support center web page.
        /// </summary>
        private DelegateCommand openSupportCenterWebPageCommand;

        /// <summary>
        /// Command that handles the link to the demo videos.
        /// </summary>
        private DelegateCommand<string> showDemoVideoCommand;

        /// <summary>
        /// Command that handles the link to the demo videos in the file system.
        /// </summary>
        private DelegateCommand openVideosFolderCommand;

        /// <summary>
        /// Command that handles the action to open the folder containing the demo for linking TargetLink and SystemDesk data.
        /// </summary>
        private DelegateCommand openTargetLinkToSystemDeskDemoFolderCommand;

        /// <summary>
        /// Command that handles the action to open the folder containing the demo for updating the component API.
        /// </summary>
        private DelegateCommand openComponentApiUpdateDemoFolderCommand;

        /// <summary>
        /// Command that handles opening all demos in the file system.
        /// </summary>
        private DelegateCommand openDemosFolderCommand;

        /// <summary>
        /// The patches that are available for download.
        /// </summary>
        private ObservableCollection<PatchHotfixHyperlinkItem> patches;

        /// <summary>
        /// The hotfixes that are available for download.
        /// </summary>
        private ObservableCollection<PatchHotfixHyperlinkItem> hotfixes;
        #endregion

        #region Command Properties

        /// <summary>
        /// Gets the command that loads a new session.
        /// </summary>
        public ICommand NewSessionCommand
        {
            // The command reuses the viewer's own NewSessionCommand delegates, so it is enabled
            // and disabled by the same rule as the main new-session action instead of a copy of
            // it.
            get { return newSessionCommand ??= new DelegateCommand(ComparisonViewer.NewSessionCommand.Execute, ComparisonViewer.NewSessionCommand.CanExecute); }
        }

        /// <summary>
        /// Gets the command for showing the manual.
        /// </summary>
        public ICommand ShowManualCommand
        {
            get { return showManualCommand ??= new DelegateCommand(ShowManual); }
        }

        /// <summary>
        /// Gets the command for showing the manual.
        /// </summary>
        public ICommand ShowUsingManualMergeHelpCommand
        {
            get { return showUsingManualMergeHelpCommand ??= new DelegateCommand(ShowUsingManualMergeHelp); }
        }

        /// <summary>
        /// Gets the command for showing the manual.
        /// </summary>
        public ICommand ShowUsingRuleBasedMergeHelpCommand
        {
            get { return showUsingRuleBasedMergeHelpCommand ??= new DelegateCommand(ShowUsingRuleBasedMergeHelp); }
        }

        /// <summary>
        /// Gets the command for showing the manual.
        /// </summary>
        public ICommand ShowWritingCustomRuleSetsHelpCommand
        {
            get { return showWritingCustomRuleSetsHelpCommand ??= new DelegateCommand(ShowWritingCustomRuleSetsHelp); }
        }

        /// <summary>
        /// Gets the command that opens the support center web page.
        /// </summary>
        public ICommand OpenSupportCenterWebPageCommand
        {
            get { return openSupportCenterWebPageCommand ??= new DelegateCommand(OpenSupportCenterWebPage); }
        }

        /// <summary>
        /// Gets the command that opens the specified demo video.
        /// </summary>
        public ICommand<string> ShowDemoVideoCommand
        {
            get { return showDemoVideoCommand ??= new DelegateCommand<string>(s => ShowDemoVideo(s)); }
        }

        /// <summary>
        /// Gets the command that opens the video folder.
        /// </summary>
        public ICommand OpenVideosFolderCommand
        {
            get { return openVideosFolderCommand ??= new DelegateCommand(OpenVideosFolder); }
        }

        /// <summary>
        /// Gets the command that opens the demo for linking TargetLink and SystemDesk data.
        /// </summary>
        public ICommand OpenTargetLinkToSystemDeskDemoFolderCommand
        {
            get { return openTargetLinkToSystemDeskDemoFolderCommand ??= new DelegateCommand(OpenTargetLinkToSystemDeskDemo); }
        }

        /// <summary>
        /// Gets the command that opens the demo for updating a component API.
        /// </summary>
        public ICommand OpenComponentApiUpdateDemoFolderCommand
        {
            get { return openComponentApiUpdateDemoFolderCommand ??= new DelegateCommand(OpenComponentApiUpdateDemo); }
        }

        /// <summary>
        /// Gets the command that opens all demos in the file system.
        /// </summary>
        public ICommand OpenDemosFolderCommand
        {
            get { return openDemosFolderCommand ??= new DelegateCommand(OpenDemosFolder); }
        }

        #endregion

        #region History

        /// <summary>
        /// Gets the recent sessions for display.
        /// </summary>
        public ReadOnlyObservableCollection<HistoryElement> RecentSessions
        {
            get { return ComparisonViewer.ComparisonSessionHistory; }
        }

        /// <summary>
        /// Gets the selected recent session for display.
        /// </summary>
        public HistoryElement SelectedSession
        {
            // The getter always returns null so no list entry stays highlighted; picking an entry
            // acts as a one-shot "open this session", and picking the same entry again sets the
            // value again.
            get { return null; }
            set
            {
                // Null arrives when the bound list clears its selection and must not start a
                // comparison.
                if (value == null)
                {
                    return;
                }

                try
                {
                    // The progress scope is disposed when the comparison ends or throws, so the
                    // indicator closes on failure as well.
                    using (ProgressReporter.Specified(Properties.Resources.LoadProgressDescription, 5, 1))
                    {
                        // Only a LoadFileException is caught and shown to the user; any other
                        // exception from the comparison passes on to the caller.
                        ComparisonViewer.CreateNewSession(ComparisonViewer.Comparator.CompareFiles(value.LeftFile, value.RightFile, true), null);
                    }
                }
                catch (LoadFileException ex)
                {
                    ex.AppMessage.Submit().Display();
                }
            }
        }
        #endregion

        #region Patches and Hotfixes

        /// <summary>
        /// Gets the display list of the available patches.
        /// </summary>
        public ObservableCollection<PatchHotfixHyperlinkItem> Patches
        {
            get { return patches ??= new ObservableCollection<PatchHotfixHyperlinkItem>(); }
        }

        /// <summary>
        /// Gets the display list of the available hotfixes.
        /// </summary>
        public ObservableCollection<PatchHotfixHyperlinkItem> Hotfixes
        {
            get { return hotfixes ??= new ObservableCollection<PatchHotfixHyperlinkItem>(); }
        }

        /// <summary>
        /// Gets whether there are patches available.
        /// </summary>
        public bool HasPatches
        {
            get
            {
                // HasPatches and HasHotfixes raise no change notification, so a binding reads them
                // once; the lists are only filled in the constructor, which keeps that first value
                // correct.
                return Patches.Any();
            }
        }

        /// <summary>
        /// Gets whether there are hotfixes available.
        /// </summary>
        public bool HasHotfixes
        {
            get
            {
                return Hotfixes.Any();
            }
        }

        #endregion

        #region Options

        /// <summary>
        /// Gets or sets whether the start page is closed after a session is loaded.
        /// </summary>
        public bool CloseStartPageAfterSessionLoaded
        {
            get
            {
                return ComparisonViewerOptions.CloseStartPageAfterSessionLoaded.Value;
            }
            set
            {
                // The value is written straight to the shared option, so the change holds beyond
                // this page, and OnPropertyChanged refreshes the bound check box.
                ComparisonViewerOptions.CloseStartPageAfterSessionLoaded.Value = value;
                OnPropertyChanged(nameof(CloseStartPageAfterSessionLoaded));
            }
        }

        /// <summary>
        /// Gets or sets whether the start page is shown on startup.
        /// </summary>
        public bool ShowStartPageOnStartup
        {
            get
            {
                return ComparisonViewerOptions.ShowStartPageOnStartup.Value;
            }
            set
            {
                ComparisonViewerOptions.ShowStartPageOnStartup.Value = value;
                OnPropertyChanged(nameof(ShowStartPageOnStartup));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public StartPageViewModel()
        {
            // The patch and hotfix lists are read once here; files added to the folder later
            // appear only on a new start page instance. A missing folder leaves both lists empty.
            DirectoryInfo patchDir = new DirectoryInfo(AppEnvironment.PatchInfoDir);

            if (patchDir.Exists)
            {
                foreach(FileInfo folder in patchDir.GetFiles("*.html"))
                {
                    // The first argument drops spaces as well as the extension, while the second
                    // keeps them, e.g. "Patch 2.html" gives "Patch2" and "Patch 2". Replace
                    // removes every ".html" in the name, not just the ending.
                    PatchHotfixHyperlinkItem item = new PatchHotfixHyperlinkItem(folder.Name.Replace(" ", string.Empty).Replace(".html", string.Empty), folder.Name.Replace(".html", string.Empty), folder.FullName);

                    // Sorting depends on a case-sensitive "Hotfix" anywhere in the file name;
                    // every other page is listed as a patch.
                    if (folder.Name.Contains("Hotfix"))
                    {
                        Hotfixes.Add(item);
                    }
                    else
                    {
                        Patches.Add(item);
                    }
                }
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Opens the comparison manual.
        /// </summary>
        private void ShowManual()
        {
            AppEnvironment.ShowHelp(AppModules.Components.ComparisonViewer, HelpContexts.Manual);
        }

        /// <summary>
        /// Opens the Using Manual Merge section of the comparison manual.
        /// </summary>
        private void ShowUsingManualMergeHelp()
        {
            AppEnvironment.ShowHelp(AppModules.Components.ComparisonViewer, HelpContexts.UsingManualMerge);
        }

        /// <summary>
        /// Opens the Using Rule-Based Merge section of the comparison manual.
        /// </summary>
        private void ShowUsingRuleBasedMergeHelp()
        {
            AppEnvironment.ShowHelp(AppModules.Components.ComparisonViewer, HelpContexts.UsingRuleBasedMerge);
        }

        /// <summary>
        /// Opens the Writing Custom Rule Sets section of the comparison manual.
        /// </summary>
        private void ShowWritingCustomRuleSetsHelp()
        {
            AppEnvironment.ShowHelp(AppModules.Components.ComparisonViewer, HelpContexts.WritingCustomRuleSets);
        }

        /// <summary>
        /// Opens the specified demo video.
        /// </summary>
        private void ShowDemoVideo(string videoFileName)
        {
            // The Videos folder is taken as a sibling of the bin directory; the file name comes
            // from the command parameter unchecked, and new Uri throws if the joined path is not
            // absolute.
            string videoPath = $@"{AppEnvironment.BinDirectory}\..\Videos\" + videoFileName;

            VideoPlayerAdorner videoPlayerAdorner = new VideoPlayerAdorner();
            // Without a main window the player is never shown, and the video request does nothing.
            if (Application.Current.MainWindow is { } masterWindow)
            {
                videoPlayerAdorner.Owner = masterWindow;
                videoPlayerAdorner.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                // The overlay takes the owner's current size, centred on it, so it covers the
                // whole window; later resizes of the owner are not followed.
                videoPlayerAdorner.Width = masterWindow.ActualWidth;
                videoPlayerAdorner.Height = masterWindow.ActualHeight;
                videoPlayerAdorner.MediaElement.Source = new Uri(videoPath);
                // Passing the folder action lets the player's link open the same folder as the
                // start page command.
                videoPlayerAdorner.OpenVideoFolderAction = OpenVideosFolder;
                videoPlayerAdorner.Show();
            }
        }

        /// <summary>
        /// Opens the torneTec support center web page.
        /// </summary>
        private void OpenSupportCenterWebPage()
        {
            // UseShellExecute is required on .NET to hand a URL or folder to the shell; with it
            // false, Process.Start would try to run the path as a program and fail.
            ProcessStartInfo psi = new ProcessStartInfo("https://support.example/go/helpcenter")
            {
                UseShellExecute = true
            };
            Process.Start(psi);
        }

        /// <summary>
        /// Opens the explorer window so that the video folder is exposed.
        /// </summary>
        private void OpenVideosFolder()
        {
            ProcessStartInfo psi = new ProcessStartInfo($@"{AppEnvironment.BinDirectory}\..\Videos")
            {
                UseShellExecute = true
            };
            Process.Start(psi);
        }

        /// <summary>
        /// Opens the explorer window so that the TargetLink to SystemDesk data demo is exposed.
        /// </summary>
        private void OpenTargetLinkToSystemDeskDemo()
        {
            OpenDemo(TargetLinkToSystemDeskDemoFolderName, TargetLinkToSystemDeskDemoLeftFileName, TargetLinkToSystemDeskDemoRightFileName);
        }

        /// <summary>
        /// Opens the explorer window so that the Update Component API demo is exposed.
        /// </summary>
        private void OpenComponentApiUpdateDemo()
        {
            OpenDemo(ComponentApiUpdateDemoFolderName, ComponentApiUpdateDemoLeftFileName, ComponentApiUpdateDemoRightFileName);
        }

        /// <summary>
        /// The demos live under the user work directory; both files must exist before comparing,
        /// otherwise the user sees a "could not locate demo folder" message and no session is
        /// created.
        /// </summary>
        private void OpenDemo(string folder, string leftFileName, string rightFileName)
        {
            string demoFolder = AppEnvironment.UserWorkDir + "\\" + folder;
            string leftFile = demoFolder + "\\" + leftFileName;
            string rightFile = demoFolder + "\\" + rightFileName;

            if (!Directory.Exists(demoFolder) || !File.Exists(leftFile) || !File.Exists(rightFile))
            {
                ComparisonViewerMessages.CouldNotLocateDemoFolder().Submit().Display();
                return;
            }

            // Paths are validated only after the existence check, so an absent demo ends with the
            // friendly message rather than a validation failure.
            FileHelper.ValidatePath(leftFile);
            FileHelper.ValidatePath(rightFile);
            // Unlike SelectedSession, no LoadFileException is caught here, so a failing load
            // passes on to the caller.
            ComparisonViewer.CreateNewSession(ComparisonViewer.Comparator.CompareFiles(new FileInfo(leftFile), new FileInfo(rightFile), true), null);
        }

        private void OpenDemosFolder()
        {
            // Only the work directory is checked here, not the individual demo folders inside it.
            if (!Directory.Exists(AppEnvironment.UserWorkDir))
            {
                ComparisonViewerMessages.CouldNotLocateDemoFolder().Submit().Display();
                return;
            }

            ProcessStartInfo psi = new ProcessStartInfo(AppEnvironment.UserWorkDir)
            {
                UseShellExecute = true
            };
            Process.Start(psi);
        }
        #endregion
    }
}
