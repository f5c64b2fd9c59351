namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecurityEventContextDataElementSubtypesEnum.
    /// </summary>
    public enum SecurityEventContextDataElementSubtypesEnum
    {
        SECURITY_EVENT_CONTEXT_DATA_ELEMENT,
    }
}
