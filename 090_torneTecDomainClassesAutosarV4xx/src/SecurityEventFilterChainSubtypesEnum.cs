namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecurityEventFilterChainSubtypesEnum.
    /// </summary>
    public enum SecurityEventFilterChainSubtypesEnum
    {
        SECURITY_EVENT_FILTER_CHAIN,
    }
}
