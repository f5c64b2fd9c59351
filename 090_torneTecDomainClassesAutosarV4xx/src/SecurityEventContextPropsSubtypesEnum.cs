namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecurityEventContextPropsSubtypesEnum.
    /// </summary>
    public enum SecurityEventContextPropsSubtypesEnum
    {
        SECURITY_EVENT_CONTEXT_PROPS,
    }
}
