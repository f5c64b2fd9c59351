namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of UnitSubtypesEnum.
    /// </summary>
    public enum UnitSubtypesEnum
    {
        UNIT,
    }
}
