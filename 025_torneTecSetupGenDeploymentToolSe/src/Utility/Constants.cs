namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
    /// <summary>
    /// Values that <see cref="Util"/> writes into reports and compares file names with.
    /// </summary>
    public static class ConstantValues
    {
        /// <summary>Report value of an expectation that the configuration does not state.</summary>
        public static readonly string Unknown = "unknown";

        /// <summary>Extension of a downloaded installer.</summary>
        public static readonly string Exe = ".exe";
    }

    /// <summary>
    /// Regular expressions and separators that <see cref="Util"/> uses to find setup files.
    /// </summary>
    public static class Constants
    {
        /// <summary>File name of a release DVD description (regular expression).</summary>
        public const string DVD_FILENAME = @"DVDInfo\.xml";

        /// <summary>File name of an installation manager setup (regular expression).</summary>
        public const string INSTALLATION_MANAGER_FILEPATTERN = @"torneTec.*Installation.*Manager.*\.exe";

        /// <summary>Line separator of the patch export file.</summary>
        public const string LF = "\n";
    }
}
