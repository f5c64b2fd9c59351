/*
 * Declares the comparator's persisted settings under the section Comparator: whether ECUC
 * container order is preserved (default false), the minor-differences settings stored as a data
 * contract (default an empty settings object), and the index of the default set.
 * GetDefaultMinorDifferencesSet resolves that index against the current list of sets.
 */
using torneTec.AutosarCompare.Components.Comparator.Comparisons;
using torneTec.AutosarCompare.Core.Settings;

namespace torneTec.AutosarCompare.Components.Comparator.Options
{
    /// <summary>
    /// The comparator's settings (section "Comparator").
    /// </summary>
    internal static class ComparatorOptions
    {
        internal static BoolSetting PreserveEcucContainerOrder { get; } = new BoolSetting("Comparator", "PreserveEcucContainerOrder", false);

        internal static DataContractSetting<AutosarCompareSettings> AutosarCompareSettings { get; } =
            new DataContractSetting<AutosarCompareSettings>("Comparator", "AutosarCompareSettings", new AutosarCompareSettings());

        /// <summary>
        /// Index into AutosarCompareSettings.MinorDifferencesSets; -1 means no default set.
        /// </summary>
        internal static LongSetting DefaultMinorDifferencesSetIndex { get; } = new LongSetting("Comparator", "DefaultMinorDifferencesSetIndex", -1L);

        internal static MinorDifferencesSet GetDefaultMinorDifferencesSet()
        {
            var index = DefaultMinorDifferencesSetIndex.Value;
            var sets = AutosarCompareSettings.Value.MinorDifferencesSets;
            // An index outside the list gives null instead of throwing. For example, with two
            // sets, an index of -1 or 2 returns null and an index of 1 returns the second set. The
            // cast to int is reached only after the range check.
            return index >= 0 && index < sets.Count ? sets[(int)index] : null;
        }
    }
}
