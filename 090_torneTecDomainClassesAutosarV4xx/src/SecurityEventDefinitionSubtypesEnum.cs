namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecurityEventDefinitionSubtypesEnum.
    /// </summary>
    public enum SecurityEventDefinitionSubtypesEnum
    {
        SECURITY_EVENT_DEFINITION,
    }
}
