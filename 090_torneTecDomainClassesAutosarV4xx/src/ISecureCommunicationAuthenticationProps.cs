/*
 * Declares an identifiable element that holds an authentication algorithm and a transmitted
 * length, both as strings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISecureCommunicationAuthenticationProps : IIdentifiable
    {
        string AuthAlgorithm { get; set; }
        string AuthInfoTxLength { get; set; }
    }
}
