/*
 * Declares the persisted settings of the comparison viewer, each a DataContractSetting in the
 * "ComparisonViewer" section with its own key and default value. Three settings hold the compare
 * colours, and the others hold history lists and the start page and transfer flags.
 */
using torneTec.AutosarCompare.Core.Settings;
using System.Collections.Generic;
using System.Windows.Media;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Options
{
    static class ComparisonViewerOptions
    {
        #region options

        /// <summary>
        /// The defaults are properties, so a fresh Color is built on each read and the static
        /// setting initializers below do not depend on declaration order; A = 255 makes each
        /// default colour fully opaque.
        /// </summary>
        private static Color DifferencesDefaultColor
        {
            get => new Color { A = 255, R = 187, G = 0, B = 23 };
        }

        private static Color MissingDefaultColor
        {
            get => new Color { A = 255, R = 170, G = 170, B = 170 };
        }

        private static Color MinorDifferencesDefaultColor
        {
            get => new Color { A = 255, R = 0, G = 68, B = 148 };
        }

        #endregion

        #region properties

        /// <summary>
        /// The colour settings are never cached, unlike the others.
        /// </summary>
        internal static DataContractSetting<Color> DifferencesColor { get; } = new DataContractSetting<Color>("ComparisonViewer", "DifferencesColor", DifferencesDefaultColor)
        { CacheKind = SettingCacheKind.NeverCache };

        /// <summary>
        /// Like DifferencesColor, this setting is created with the never-cache kind, and so is
        /// MinorDifferencesColor below.
        /// </summary>
        internal static DataContractSetting<Color> MissingColor { get; } = new DataContractSetting<Color>("ComparisonViewer", "MissingColor", MissingDefaultColor)
        { CacheKind = SettingCacheKind.NeverCache };

        internal static DataContractSetting<Color> MinorDifferencesColor { get; } = new DataContractSetting<Color>("ComparisonViewer", "MinorDifferencesColor", MinorDifferencesDefaultColor)
        { CacheKind = SettingCacheKind.NeverCache };

        /// <summary>
        /// Each list setting gets its own new empty list as its default, so no two settings share a
        /// default instance.
        /// </summary>
        internal static DataContractSetting<List<HistoryElement>> ComparisonSessionHistory { get; } = new DataContractSetting<List<HistoryElement>>("ComparisonViewer", "ComparisonSessionHistory", new List<HistoryElement>());

        internal static DataContractSetting<List<string>> ComparisonLeftHistory { get; } = new DataContractSetting<List<string>>("ComparisonViewer", "ComparisonLeftHistory", new List<string>());

        internal static DataContractSetting<List<string>> ComparisonRightHistory { get; } = new DataContractSetting<List<string>>("ComparisonViewer", "ComparisonRightHistory", new List<string>());

        internal static DataContractSetting<List<string>> SearchHistory { get; } = new DataContractSetting<List<string>>("ComparisonViewer", "SearchHistory", new List<string>());

        internal static DataContractSetting<List<string>> GoToElementHistory { get; } = new DataContractSetting<List<string>>("ComparisonViewer", "GoToElementHistory", new List<string>());

        /// <summary>
        /// Both start page flags default to true, while TransferContinuationSkipAlways below
        /// defaults to false.
        /// </summary>
        internal static DataContractSetting<bool> CloseStartPageAfterSessionLoaded { get; } = new DataContractSetting<bool>("ComparisonViewer", "CloseStartPageAfterSessionLoaded", true);

        internal static DataContractSetting<bool> ShowStartPageOnStartup { get; } = new DataContractSetting<bool>("ComparisonViewer", "ShowStartPageOnStartup", true);

        internal static DataContractSetting<bool> TransferContinuationSkipAlways { get; } = new DataContractSetting<bool>("ComparisonViewer", "TransferContinuationSkipAlways", false);

        #endregion
    }
}
