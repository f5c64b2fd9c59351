namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TimingConditionSubtypesEnum.
    /// </summary>
    public enum TimingConditionSubtypesEnum
    {
        TIMING_CONDITION,
    }
}
