namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TimeSyncTechnologyEnum.
    /// </summary>
    public enum TimeSyncTechnologyEnum
    {
    }
}
