using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: CanCommunicationConnector EthernetCommunicationConnector FlexrayCommunicationConnector LinCommunicationConnector TtcanCommunicationConnector UserDefinedCommunicationConnector
    /// </summary>
    public interface IEcuInstance_Connector : IAutosarObject, IAutosarReferrableObject
    {
    }
}
