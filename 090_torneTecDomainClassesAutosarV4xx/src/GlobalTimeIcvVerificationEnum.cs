namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// ICV_IGNORED
    /// ICV_NOT_VERIFIED
    /// ICV_OPTIONAL
    /// ICV_VERIFIED
    /// </summary>
    public enum GlobalTimeIcvVerificationEnum
    {
        /// <summary>
        /// ICV_IGNORED is 0, so an unset field reads as ignored.
        /// </summary>
        ICV_IGNORED,
        ICV_NOT_VERIFIED,
        ICV_OPTIONAL,
        ICV_VERIFIED,
    }
}
