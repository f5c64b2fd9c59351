namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SystemSubtypesEnum.
    /// </summary>
    public enum SystemSubtypesEnum
    {
        SYSTEM,
    }
}
