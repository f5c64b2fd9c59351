namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of StartupConfigSubtypesEnum.
    /// </summary>
    public enum StartupConfigSubtypesEnum
    {
        STARTUP_CONFIG,
    }
}
