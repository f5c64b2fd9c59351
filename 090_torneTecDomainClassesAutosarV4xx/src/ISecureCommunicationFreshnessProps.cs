/*
 * Declares an identifiable element that groups freshness settings, all held as strings, including
 * the timestamp flag.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISecureCommunicationFreshnessProps : IIdentifiable
    {
        string FreshnessCounterSyncAttempts { get; set; }
        string FreshnessTimestampTimePeriodFactor { get; set; }
        string FreshnessValueLength { get; set; }
        string FreshnessValueTxLength { get; set; }
        string UseFreshnessTimestamp { get; set; }
    }
}
