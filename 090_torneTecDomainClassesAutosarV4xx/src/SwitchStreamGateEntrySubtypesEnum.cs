namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwitchStreamGateEntrySubtypesEnum.
    /// </summary>
    public enum SwitchStreamGateEntrySubtypesEnum
    {
        SWITCH_STREAM_GATE_ENTRY,
    }
}
