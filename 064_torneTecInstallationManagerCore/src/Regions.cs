namespace torneTec.InstallationManager.Core
{
    /// <summary>Names of the regions of the installations module.</summary>
    public static class Regions
    {
        /// <summary>The region of the installations view that holds the overview, encrypted installations and software updates views.</summary>
        public const string Installations = "InstallationManager.MainView.Installations";
    }
}
