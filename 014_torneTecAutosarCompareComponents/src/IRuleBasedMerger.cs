using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger;
using System.Collections.Generic;
using System.IO;

namespace torneTec.AutosarCompare.Components
{
    /// <summary>
    /// Provides methods to merge files with a rule-based approach.
    /// </summary>
    public interface IRuleBasedMerger
    {
        /// <summary>
        /// Merges the given <see cref="IAutosarRootComparison"/> with <paramref name="ruleFile"/>.
        /// </summary>
        /// <param name="comparison">The comparison holding the left and right files to be merged.</param>
        /// <param name="ruleFile">The path to the rule file.</param>
        /// <param name="settings">The <see cref="Settings"/> to consider. Is <see langword="null"/> if not defined.</param>
        /// <returns>An <see cref="IMergeResult"/> containing result data for the operation.
        /// <para>Note that all errors and exceptions during the execution of methods are contained in this return value!</para></returns>
        public IMergeResult Merge(IAutosarRootComparison comparison, FileInfo ruleFile, Settings? settings = null);

        /// <summary>
        /// Merges the given <paramref name="argumentsLeftFile"/> with <paramref name="argumentsRightFile"/> using <paramref name="ruleFile"/>.
        /// </summary>
        /// <param name="argumentsLeftFile">The path to the <see cref="Comparator.Side.Left"/> file.</param>
        /// <param name="argumentsRightFile">The path to the <see cref="Comparator.Side.Right"/> file.</param>
        /// <param name="ruleFile">The path to the rule file.</param>
        /// <param name="settings">The <see cref="Settings"/> to consider. Is <see langword="null"/> if not defined.</param>
        /// <returns>An <see cref="IMergeResult"/> containing result data for the operation.
        /// <para>Note that all errors and exceptions during the execution of methods are contained in this return value!</para></returns>
        public IMergeResult Merge(FileInfo? argumentsLeftFile, FileInfo? argumentsRightFile, FileInfo? ruleFile, Settings? settings = null);

        /// <summary>
        /// Gets all rule configuration files.
        /// </summary>
        /// <returns>An <see cref="IEnumerable{T}"/> containing all rule configuration <see cref="FileInfo"/> files.</returns>
        public IEnumerable<FileInfo> GetRuleConfigurationFiles();
    }
}
