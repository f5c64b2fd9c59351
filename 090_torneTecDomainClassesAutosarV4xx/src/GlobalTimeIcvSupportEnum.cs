namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// ICV_NOT_SUPPORTED
    /// ICV_SUPPORTED
    /// </summary>
    public enum GlobalTimeIcvSupportEnum
    {
        /// <summary>
        /// ICV_NOT_SUPPORTED is 0 and is what an unset field reads as.
        /// </summary>
        ICV_NOT_SUPPORTED,
        ICV_SUPPORTED,
    }
}
