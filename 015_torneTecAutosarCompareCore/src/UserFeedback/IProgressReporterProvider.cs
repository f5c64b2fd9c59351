namespace torneTec.AutosarCompare.Core.UserFeedback
{
    /// <summary>
    /// Provides <see cref="ProgressReporter"/> instances.
    /// </summary>
    public interface IProgressReporterProvider
    {
        /// <summary>
        /// Returns the current <see cref="ProgressReporter"/>.
        /// </summary>
        ProgressReporter GetCurrent();

        /// <summary>
        /// Creates a new <see cref="ProgressReporter"/> with the specified <paramref name="name"/>, <paramref name="stepCount"/> and <paramref name="initialStep"/>.
        /// </summary>
        ProgressReporter CreateSpecified(string name, int stepCount, int initialStep);

        /// <summary>
        /// Creates a new indeterminate <see cref="ProgressReporter"/> with the specified <paramref name="name"/>.
        /// </summary>
        IDisposable CreateIndeterminate(string name);
    }
}
