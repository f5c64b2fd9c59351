namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TimingEventSubtypesEnum.
    /// </summary>
    public enum TimingEventSubtypesEnum
    {
        TIMING_EVENT,
    }
}
