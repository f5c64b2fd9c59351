namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwcModeSwitchEventSubtypesEnum.
    /// </summary>
    public enum SwcModeSwitchEventSubtypesEnum
    {
        SWC_MODE_SWITCH_EVENT,
    }
}
