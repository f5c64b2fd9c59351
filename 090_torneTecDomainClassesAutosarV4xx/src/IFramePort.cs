using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFramePort of the AUTOSAR model.
    /// </summary>
    public interface IFramePort : ICommConnectorPort, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, ICommunicationConnector_EcuCommPortInstance
    {
    }
}
