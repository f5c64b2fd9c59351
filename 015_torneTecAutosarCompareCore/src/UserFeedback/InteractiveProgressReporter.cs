/*
 * Drives the progress window, status bar and wait cursor for one top-level operation at a time.
 */
using torneTec.Common.ProgressWindow;
using System.Windows.Input;

namespace torneTec.AutosarCompare.Core.UserFeedback
{
    internal class InteractiveProgressReporter : ProgressReporter
    {
        /// <summary>
        /// Shared by all instances. The first reporter created while it is null becomes the main
        /// one, and reporters created in the meantime do nothing.
        /// </summary>
        private static IProgressActivity? mainActivity;
        private readonly bool isMainActivity;

        private ProgressReporterProvider provider;
        private bool disposed;

        public InteractiveProgressReporter(ProgressReporterProvider provider, string name,
            int stepCount, int initialStep)
        {
            if (mainActivity == null)
            {
                isMainActivity = true;
                CoreLibrary.MainWindow.StatusBar.Text = name;
                Mouse.OverrideCursor = Cursors.Wait;
                mainActivity = CoreLibrary.ProgressWindowService.CreateProgressWindow(CoreLibrary.MainWindow.Handle, name, false, false);
                mainActivity.Description = name;
                mainActivity.StepCount = stepCount;
                mainActivity.CurrentStep = initialStep;
                this.provider = provider;
                // Only the main reporter becomes the provider's Current, so nested reporters never
                // replace it.
                this.provider.SetCurrent(this);
            }
            else
            {
                isMainActivity = false;
            }
        }

        public override void Step(int step)
        {
            // Steps at or past StepCount are ignored. For example, with StepCount 3, NextStep from
            // step 2 asks for 3 and nothing changes.
            if (isMainActivity && step < mainActivity!.StepCount)
            {
                mainActivity.CurrentStep = step;
            }
        }

        public override void NextStep()
        {
            if (isMainActivity)
            {
                Step(mainActivity!.CurrentStep + 1);
            }
        }

        public override void Dispose()
        {
            // Repeated Dispose calls return here.
            if (disposed)
            {
                return;
            }

            disposed = true;

            if (isMainActivity)
            {
                CoreLibrary.MainWindow.StatusBar.Text = "";
                Mouse.OverrideCursor = null;

                // Completes the bar before releasing it, then clears the shared field and Current
                // so the next reporter can become the main one.
                if (mainActivity!.CurrentStep < mainActivity.StepCount)
                {
                    mainActivity.CurrentStep = mainActivity.StepCount;
                }

                mainActivity = null;
                provider.SetCurrent(null);
                provider = null!;
            }
        }
    }
}
