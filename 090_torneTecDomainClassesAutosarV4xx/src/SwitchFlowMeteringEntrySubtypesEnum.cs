namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwitchFlowMeteringEntrySubtypesEnum.
    /// </summary>
    public enum SwitchFlowMeteringEntrySubtypesEnum
    {
        SWITCH_FLOW_METERING_ENTRY,
    }
}
