namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SystemSignalGroupSubtypesEnum.
    /// </summary>
    public enum SystemSignalGroupSubtypesEnum
    {
        SYSTEM_SIGNAL_GROUP,
    }
}
