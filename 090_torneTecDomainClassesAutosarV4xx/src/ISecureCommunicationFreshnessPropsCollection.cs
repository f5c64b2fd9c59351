/*
 * Declares a collection of freshness property elements that are added or read by short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISecureCommunicationFreshnessPropsCollection : IAutosarObjectCollection<ISecureCommunicationFreshnessProps>
    {
        ISecureCommunicationFreshnessProps AddNew(string shortName = null);

        /// <summary>
        /// Hides the base indexer so it has a typed getter and setter.
        /// </summary>
        new ISecureCommunicationFreshnessProps this[string shortName] { get; set; }
    }
}
