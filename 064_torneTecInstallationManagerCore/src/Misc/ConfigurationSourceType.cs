namespace torneTec.InstallationManager.Core.Misc
{
    /// <summary>
    /// Where an installations configuration comes from: the installations of this computer, a
    /// configuration file, or (as a comparison base) the local configuration.
    /// </summary>
    public enum ConfigurationSourceType
    {
        LocalSystem,
        ConfigurationFile,
        LocalConfiguration,
    }
}
