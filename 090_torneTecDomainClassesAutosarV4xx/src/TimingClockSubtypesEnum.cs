namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TimingClockSubtypesEnum.
    /// </summary>
    public enum TimingClockSubtypesEnum
    {
        TDLET_ZONE_CLOCK,
        TIMING_CLOCK,
    }
}
