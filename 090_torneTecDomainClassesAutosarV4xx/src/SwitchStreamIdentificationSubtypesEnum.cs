namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwitchStreamIdentificationSubtypesEnum.
    /// </summary>
    public enum SwitchStreamIdentificationSubtypesEnum
    {
        SWITCH_STREAM_IDENTIFICATION,
    }
}
