/*
 * Creates interactive or non-interactive reporters depending on the instance kind, and tracks
 * which interactive reporter currently owns the progress window.
 */
using torneTec.AutosarCompare.Core.Environment;
using System;

namespace torneTec.AutosarCompare.Core.UserFeedback
{
    internal class ProgressReporterProvider : IProgressReporterProvider
    {
        private const int IndeterminateStepCount = 3;
        private const int IndeterminateInitialStep = 1;

        /// <summary>
        /// Set only by InteractiveProgressReporter, so it stays null in non-interactive instances
        /// and while no main reporter exists.
        /// </summary>
        private ProgressReporter? current;

        public ProgressReporter GetCurrent()
        {
            return current!;
        }

        internal void SetCurrent(ProgressReporter? newCurrent)
        {
            current = newCurrent;
        }

        public ProgressReporter CreateSpecified(string name, int stepCount, int initialStep)
        {
            if (AppEnvironment.IsInteractiveInstance)
            {
                return new InteractiveProgressReporter(this, name, stepCount, initialStep);
            }
            else
            {
                return new NonInteractiveProgressReporter();
            }
        }

        public IDisposable CreateIndeterminate(string name)
        {
            // An indeterminate reporter is a specified one with three steps, starting at step 1.
            return CreateSpecified(name, IndeterminateStepCount, 
                IndeterminateInitialStep);
        }
    }
}
