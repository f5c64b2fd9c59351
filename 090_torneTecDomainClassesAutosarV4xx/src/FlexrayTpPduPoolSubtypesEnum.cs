namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung des FlexrayTpPduPool
    /// </summary>
    public enum FlexrayTpPduPoolSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        FLEXRAY_TP_PDU_POOL,
    }
}
