using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: CanCommunicationController EthernetCommunicationController FlexrayCommunicationController LinMaster LinSlave TtcanCommunicationController UserDefinedCommunicationController
    /// </summary>
    public interface IEcuInstance_CommController : IAutosarObject, IAutosarReferrableObject
    {
    }
}
