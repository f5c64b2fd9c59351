using torneTec.AutosarCompare.Core.Settings;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Options
{
    /// <summary>
    /// The rule-based merger's settings (section "RuleBasedMerger").
    /// </summary>
    internal static class RuleBasedMergerOptions
    {
        /// <summary>
        /// The folder whose rule set files the merger offers; empty when none is set.
        /// </summary>
        internal static StringSetting DirectoryForRulesFiles { get; } = new StringSetting("RuleBasedMerger", "DirectoryForRulesFiles", string.Empty);
    }
}
