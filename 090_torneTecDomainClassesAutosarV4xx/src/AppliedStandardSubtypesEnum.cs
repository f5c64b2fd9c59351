namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AppliedStandardSubtypesEnum.
    /// </summary>
    public enum AppliedStandardSubtypesEnum
    {
        APPLIED_STANDARD,
    }
}
