/*
 * Base for progress reporters; its static members reach the shared provider in CoreServices to
 * create reporters or get the current one.
 */
using System;

namespace torneTec.AutosarCompare.Core.UserFeedback;
public abstract class ProgressReporter : IDisposable
{
    /// <summary>
    /// Returns null unless an interactive main reporter is active.
    /// </summary>
    public static ProgressReporter Current =>
        CoreServices.Get<IProgressReporterProvider>().GetCurrent();

    public abstract void Step(int step);
    public abstract void NextStep();

    public static ProgressReporter Specified(string name, int stepCount, int initialStep) =>
        CoreServices.Get<IProgressReporterProvider>()
            .CreateSpecified(name, stepCount, initialStep);

    public static IDisposable Indeterminate(string name) =>
        CoreServices.Get<IProgressReporterProvider>().CreateIndeterminate(name);

    public abstract void Dispose();
}
