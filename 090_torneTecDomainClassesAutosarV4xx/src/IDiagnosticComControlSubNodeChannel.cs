/*
 * One sub-node channel of a communication control class, holding cluster and Ethernet physical
 * channel references and a sub-node number.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IDiagnosticComControlSubNodeChannel : IAutosarObject
    {
        ICommunicationClusterObjectRef SubNodeChannelRef { get; }

        string SubNodeNumber { get; set; }

        IEthernetPhysicalChannelObjectRef SubNodePhysicalChannelRef { get; }
    }
}
