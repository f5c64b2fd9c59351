namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// ACK_WITH_RT
    /// ACK_WITHOUT_RT
    /// NO_ACK
    /// </summary>
    public enum FrArTpAckType
    {
        /// <summary>
        /// ACK_WITH_RT is 0 and is what an unset field reads as.
        /// </summary>
        ACK_WITH_RT,
        ACK_WITHOUT_RT,
        NO_ACK,
    }
}
