namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung des FlexrayCommunicationConnector
    /// </summary>
    public enum FlexrayCommunicationConnectorSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        FLEXRAY_COMMUNICATION_CONNECTOR,
    }
}
