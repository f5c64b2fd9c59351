namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwAxisTypeSubtypesEnum.
    /// </summary>
    public enum SwAxisTypeSubtypesEnum
    {
        SW_AXIS_TYPE,
    }
}
