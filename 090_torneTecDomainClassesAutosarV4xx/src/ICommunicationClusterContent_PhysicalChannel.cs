using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: CanPhysicalChannel EthernetPhysicalChannel FlexrayPhysicalChannel LinPhysicalChannel TtcanPhysicalChannel UserDefinedPhysicalChannel
    /// </summary>
    public interface ICommunicationClusterContent_PhysicalChannel : IAutosarObject, IAutosarReferrableObject
    {
    }
}
