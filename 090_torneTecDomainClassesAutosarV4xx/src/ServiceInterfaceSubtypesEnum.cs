namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServiceInterfaceSubtypesEnum.
    /// </summary>
    public enum ServiceInterfaceSubtypesEnum
    {
        SERVICE_INTERFACE,
    }
}
