namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApplicationErrorSubtypesEnum.
    /// </summary>
    public enum ApplicationErrorSubtypesEnum
    {
        APPLICATION_ERROR,
    }
}
