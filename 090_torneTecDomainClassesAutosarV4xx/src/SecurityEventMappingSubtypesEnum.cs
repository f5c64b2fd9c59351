namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecurityEventMappingSubtypesEnum.
    /// </summary>
    public enum SecurityEventMappingSubtypesEnum
    {
        SECURITY_EVENT_MAPPING,
    }
}
