using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element allows the modeling of arbitrary Communication Connectors.
    /// </summary>
    public interface IUserDefinedCommunicationConnector : ICommunicationConnector, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IMachineDesign_CommunicationConnector, IEcuInstance_Connector
    {
    }
}
