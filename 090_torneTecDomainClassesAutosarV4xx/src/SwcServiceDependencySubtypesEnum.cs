namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwcServiceDependencySubtypesEnum.
    /// </summary>
    public enum SwcServiceDependencySubtypesEnum
    {
        SWC_SERVICE_DEPENDENCY,
    }
}
