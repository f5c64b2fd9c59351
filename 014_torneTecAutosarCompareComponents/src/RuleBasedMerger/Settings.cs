using torneTec.AutosarCompare.Components.Comparator;
using System.IO;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger
{
    /// <summary>
    /// Provides access to merger settings.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Gets or sets the file where the report is saved if <see cref="DebugMode"/> is <see langword="true"/>.
        /// </summary>
        public FileInfo? ReportFile { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether additional information is collected and saved to <see cref="ReportFile"/>.
        /// </summary>
        public bool DebugMode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="Side.Left"/> file should be saved.
        /// </summary>
        public bool SaveLeftFile { get; set; }

        /// <summary>
        /// Gets or sets the file where the merged <see cref="Side.Left"/> file is saved if <see cref="SaveLeftFile"/> is <see langword="true"/>.
        /// </summary>
        public FileInfo? SaveLeftFileAs { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="Side.Right"/> file should be saved.
        /// </summary>
        public bool SaveRightFile { get; set; }

        /// <summary>
        /// Gets or sets the file where the merged <see cref="Side.Right"/> file is saved if <see cref="SaveRightFile"/> is <see langword="true"/>.
        /// </summary>
        public FileInfo? SaveRightFileAs { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="Side"/> which is used as default selected side.
        /// </summary>
        public Side? DefaultSelectedSide { get; set; }

        /// <summary>
        /// Gets a value indicating whether the file on <paramref name="side"/> should be saved.
        /// </summary>
        /// <param name="side">The <see cref="Side"/> to check.</param>
        /// <returns><see langword="true"/> if the file on <paramref name="side"/> should be saved; otherwise, <see langword="false"/>.</returns>
        public bool SaveFile(Side side)
        {
            // The flag and the path are read separately; a side can be flagged for saving while
            // its path is still null, so callers should check both.
            switch (side)
            {
                case Side.Left: return SaveLeftFile;
                // Any value other than Left, including an undefined Side cast from an integer,
                // falls through to the right-side flag, so only Left is matched explicitly.
                default: return SaveRightFile;
            }
        }

        /// <summary>
        /// Gets the file where the merged file on <paramref name="side"/> is saved.
        /// </summary>
        /// <param name="side">The <see cref="Side"/> to check.</param>
        /// <returns>The file where the merged file on <paramref name="side"/> is saved, if set; otherwise, <see langword="null"/>.</returns>
        public FileInfo? SaveFileAs(Side side)
        {
            // Returns the stored path as is, without checking that the file or its directory
            // exists.
            switch (side)
            {
                case Side.Left: return SaveLeftFileAs;
                // Mirrors SaveFile: every side except Left maps to the right-side path, keeping
                // the two lookups consistent for the same input.
                default: return SaveRightFileAs;
            }
        }
    }
}
