namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SystemSignalSubtypesEnum.
    /// </summary>
    public enum SystemSignalSubtypesEnum
    {
        SYSTEM_SIGNAL,
    }
}
