namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0, des Communication Management Document Version 1.4.0 und des TCP/IP IPsec Document Version 1.0.0:
    /// COM_EVENT_GRANT
    /// COM_FIELD_GRANT
    /// COM_FIND_SERVICE_GRANT
    /// COM_GRANT
    /// COM_METHOD_GRANT
    /// COM_OFFER_SERVICE_GRANT
    /// COM_TRIGGER_GRANT
    /// ETHERNET_RAW_DATA_STREAM_GRANT
    /// GRANT
    /// RAW_DATA_STREAM_GRANT
    /// </summary>
    public enum GrantSubtypesEnum
    {
        /// <summary>
        /// Alphabetical order; the base kind GRANT is 8, and the default 0 is COM_EVENT_GRANT.
        /// </summary>
        COM_EVENT_GRANT,
        COM_FIELD_GRANT,
        COM_FIND_SERVICE_GRANT,
        COM_GRANT,
        COM_METHOD_GRANT,
        COM_OFFER_SERVICE_GRANT,
        COM_TRIGGER_GRANT,
        ETHERNET_RAW_DATA_STREAM_GRANT,
        GRANT,
        RAW_DATA_STREAM_GRANT,
    }
}
