/*
 * A client configuration with a read-only capability-record collection. Its major and minor
 * service versions and its Ttl are stored as strings. Its initial-find and request-response delay
 * parts are replaceable, and each has its own Create method.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdClientConfig : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        ITagWithOptionalValueCollection CapabilityRecords
        {
            get;
        }
        string ClientServiceMajorVersion
        {
            get;
            set;
        }
        string ClientServiceMinorVersion
        {
            get;
            set;
        }
        IInitialSdDelayConfig InitialFindBehavior
        {
            get;
            set;
        }
        IRequestResponseDelay RequestResponseDelay
        {
            get;
            set;
        }
        string Ttl
        {
            get;
            set;
        }
        IInitialSdDelayConfig CreateInitialFindBehavior();
        IRequestResponseDelay CreateRequestResponseDelay();
    }
}
