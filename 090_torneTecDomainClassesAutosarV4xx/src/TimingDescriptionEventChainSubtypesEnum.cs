namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TimingDescriptionEventChainSubtypesEnum.
    /// </summary>
    public enum TimingDescriptionEventChainSubtypesEnum
    {
        TIMING_DESCRIPTION_EVENT_CHAIN,
    }
}
