/*
 * Wraps one call in a BackgroundWorker: the status bar is put into its long-running state, the
 * work runs off the calling thread, and on completion the status bar is reset before the caller's
 * completion handler runs. Each call builds its own worker, and the shared status bar is the only
 * state between calls.
 */
using System.ComponentModel;
using Prism.Ioc;
using torneTec.InstallationManager.Interfaces;

namespace torneTec.InstallationManager
{
    /// <summary>Runs an operation in a background worker while the status bar shows it.</summary>
    public class BackgroundOperationLauncher : ILaunchBackgroundOperation
    {
        private readonly IStatusBar statusBar;

        /// <summary>The launcher that the shell registers in its container (ILaunchBackgroundOperation).</summary>
        public static ILaunchBackgroundOperation Instance => ContainerLocator.Current.Resolve<ILaunchBackgroundOperation>();

        public BackgroundOperationLauncher(IStatusBar statusBar)
        {
            this.statusBar = statusBar;
        }

        public void StartOperation(string statusBarInfo, bool showProgressBar, bool highlightStatusBar, DoWorkEventHandler doWorkEventHandler, ProgressChangedEventHandler progressChangedEventHandler, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler, object argument)
        {
            // Progress reporting is enabled only when a progress handler is given; calling
            // ReportProgress without one throws InvalidOperationException.
            var worker = new BackgroundWorker { WorkerReportsProgress = progressChangedEventHandler != null };
            worker.DoWork += doWorkEventHandler;
            if (progressChangedEventHandler != null)
            {
                worker.ProgressChanged += progressChangedEventHandler;
            }
            // This also runs when the work throws, so the status bar is always reset and the
            // caller finds the exception in e.Error.
            worker.RunWorkerCompleted += (sender, e) =>
            {
                this.statusBar.OnFinishedLongRunningTask();
                this.statusBar.Clear();
                runWorkerCompletedEventHandler?.Invoke(sender, e);
            };
            // The status bar is prepared before the worker starts, so the reset on completion
            // always comes after it.
            this.statusBar.AddInfo(statusBarInfo, string.Empty);
            this.statusBar.IsHighlighted = highlightStatusBar;
            this.statusBar.OnStartLongRunningTask(showProgressBar);
            worker.RunWorkerAsync(argument);
        }
    }
}
