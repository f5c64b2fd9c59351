using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractCanCommunicationConnector of the AUTOSAR model.
    /// </summary>
    public interface IAbstractCanCommunicationConnector : IAutosarObject, IAutosarObjectBase, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ICommunicationConnector, IHasVariationPoint, IEcuInstance_Connector, IMachineDesign_CommunicationConnector
    {
    }
}
