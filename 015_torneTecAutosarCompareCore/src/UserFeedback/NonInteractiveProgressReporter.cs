/*
 * Gives non-interactive instances a reporter whose stepping and disposal do nothing, so callers
 * need no interactive check.
 */
namespace torneTec.AutosarCompare.Core.UserFeedback
{
    internal class NonInteractiveProgressReporter : ProgressReporter
    {
        public override void Step(int step)
        {
            // do nothing
        }

        public override void NextStep()
        {
            // do nothing
        }

        public override void Dispose()
        {
            // do nothing
        }
    }
}
