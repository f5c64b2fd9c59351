namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TimingModeInstanceSubtypesEnum.
    /// </summary>
    public enum TimingModeInstanceSubtypesEnum
    {
        TIMING_MODE_INSTANCE,
    }
}
