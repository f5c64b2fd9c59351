namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwcInternalBehaviorSubtypesEnum.
    /// </summary>
    public enum SwcInternalBehaviorSubtypesEnum
    {
        SWC_INTERNAL_BEHAVIOR,
    }
}
