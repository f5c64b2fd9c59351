namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SomeipTpChannelSubtypesEnum.
    /// </summary>
    public enum SomeipTpChannelSubtypesEnum
    {
        SOMEIP_TP_CHANNEL,
    }
}
