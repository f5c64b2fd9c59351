namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwcImplementationSubtypesEnum.
    /// </summary>
    public enum SwcImplementationSubtypesEnum
    {
        SWC_IMPLEMENTATION,
    }
}
