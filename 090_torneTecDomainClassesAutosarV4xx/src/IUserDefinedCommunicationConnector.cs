using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedCommunicationConnector of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedCommunicationConnector : ICommunicationConnector, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IMachineDesign_CommunicationConnector, IEcuInstance_Connector
    {
    }
}
