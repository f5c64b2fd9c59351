namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// View model for a torneTec release.
    /// </summary>
    public class TornetecRelease
    {
        #region - Constructors & Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="release">The release</param>
        /// <param name="releaseDisplayString">The release display string</param>
        public TornetecRelease(string release, string releaseDisplayString)
        {
            // Both values are fixed at construction; the type has no setters.
            this.Release = release;
            this.ReleaseDisplayString = releaseDisplayString;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="release">The release</param>
        public TornetecRelease(string release)
        {
            this.Release = release;
            // Without a separate display string, the release code itself is shown.
            this.ReleaseDisplayString = release;
        }
        #endregion

        /// <summary>
        /// The release code string.
        /// </summary>
        public string Release { get; }

        /// <summary>
        /// The release in a display-compatible format.
        /// </summary>
        public string ReleaseDisplayString { get; }
    }
}
