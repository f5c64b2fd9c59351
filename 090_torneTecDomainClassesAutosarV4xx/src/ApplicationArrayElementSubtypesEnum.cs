namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApplicationArrayElementSubtypesEnum.
    /// </summary>
    public enum ApplicationArrayElementSubtypesEnum
    {
        APPLICATION_ARRAY_ELEMENT,
    }
}
