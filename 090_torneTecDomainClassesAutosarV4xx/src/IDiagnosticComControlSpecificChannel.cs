/*
 * One specific channel of a communication control class, holding a cluster reference, an Ethernet
 * physical channel reference and a subnet number.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IDiagnosticComControlSpecificChannel : IAutosarObject
    {
        ICommunicationClusterObjectRef SpecificChannelRef { get; }

        IEthernetPhysicalChannelObjectRef SpecificPhysicalChannelRef { get; }

        string SubnetNumber { get; set; }
    }
}
