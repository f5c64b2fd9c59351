using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanCommunicationConnector of the AUTOSAR model.
    /// </summary>
    public interface ITtcanCommunicationConnector : IAbstractCanCommunicationConnector, ICommunicationConnector, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
