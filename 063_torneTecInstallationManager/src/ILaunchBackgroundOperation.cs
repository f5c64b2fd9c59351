/*
 * Contract for starting background work, given as BackgroundWorker-style handlers, together with
 * the status bar text and display options.
 */
using System.ComponentModel;

namespace torneTec.InstallationManager
{
   public interface ILaunchBackgroundOperation
   {
      void StartOperation(string statusBarInfo, bool showProgressBar, bool highlightStatusBar, DoWorkEventHandler doWorkEventHandler, ProgressChangedEventHandler progressChangedEventHandler, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler, object? argument = null);
   }
}
