namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of UnitGroupSubtypesEnum.
    /// </summary>
    public enum UnitGroupSubtypesEnum
    {
        UNIT_GROUP,
    }
}
