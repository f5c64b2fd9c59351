namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TimeSyncServerConfigurationSubtypesEnum.
    /// </summary>
    public enum TimeSyncServerConfigurationSubtypesEnum
    {
        TIME_SYNC_SERVER_CONFIGURATION,
    }
}
