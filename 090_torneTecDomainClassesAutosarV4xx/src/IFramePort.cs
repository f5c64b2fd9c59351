using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Connectors reception or send port on the referenced channel referenced by a FrameTriggering.
    /// </summary>
    public interface IFramePort : ICommConnectorPort, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, ICommunicationConnector_EcuCommPortInstance
    {
    }
}
