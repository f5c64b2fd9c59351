namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung des FlexrayPhysicalChannel
    /// </summary>
    public enum FlexrayPhysicalChannelSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        FLEXRAY_PHYSICAL_CHANNEL,
    }
}
