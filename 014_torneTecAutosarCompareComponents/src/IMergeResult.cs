namespace torneTec.AutosarCompare.Components
{
    /// <summary>
    /// Represents the result of a merge operation.
    /// </summary>
    public interface IMergeResult
    {
        /// <summary>
        /// Gets the exit code of the operation.
        /// </summary>
        int ExitCode { get; }

        /// <summary>
        /// Gets the report of the operation.
        /// Is only collected and saved if <see cref="RuleBasedMerger.Settings.DebugMode"/> is <see langword="true"/>.
        /// </summary>
        IReport? Report { get; }
    }
}
