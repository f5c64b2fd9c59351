namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung des FlexrayTpConnectionControl
    /// </summary>
    public enum FlexrayTpConnectionControlSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        FLEXRAY_TP_CONNECTION_CONTROL,
    }
}
