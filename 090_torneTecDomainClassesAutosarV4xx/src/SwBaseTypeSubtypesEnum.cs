namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwBaseTypeSubtypesEnum.
    /// </summary>
    public enum SwBaseTypeSubtypesEnum
    {
        SW_BASE_TYPE,
    }
}
