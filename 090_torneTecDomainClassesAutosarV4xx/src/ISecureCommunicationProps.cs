/*
 * Declares a property set for a secured I-PDU that is not identifiable. It holds authentication,
 * freshness, message link, secured area and identifier settings, all as strings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecureCommunicationProps</b> that represents the secure communication properties of a secured I-PDU.</summary>
    public partial interface ISecureCommunicationProps : IAutosarObject
    {
        string AuthAlgorithm { get; set; }
        /// <summary>
        /// The freshness length and start position are separate strings, and this interface does no
        /// numeric parsing or range check on them.
        /// </summary>
        string AuthDataFreshnessLength { get; set; }
        string AuthDataFreshnessStartPosition { get; set; }
        string AuthInfoTxLength { get; set; }
        string AuthenticationBuildAttempts { get; set; }
        string AuthenticationRetries { get; set; }
        string DataId { get; set; }
        string FreshnessCounterSyncAttempts { get; set; }
        string FreshnessTimestampTimePeriodFactor { get; set; }
        string FreshnessValueId { get; set; }
        string FreshnessValueLength { get; set; }
        string FreshnessValueTxLength { get; set; }
        string MessageLinkLength { get; set; }
        string MessageLinkPosition { get; set; }
        string SecondaryFreshnessValueId { get; set; }
        /// <summary>
        /// The secured area length and offset are also strings, so callers must parse them before
        /// any arithmetic.
        /// </summary>
        string SecuredAreaLength { get; set; }
        string SecuredAreaOffset { get; set; }
        string UseFreshnessTimestamp { get; set; }
    }
}
