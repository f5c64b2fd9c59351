using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// TTCAN bus specific communication connector attributes.
    /// </summary>
    public interface ITtcanCommunicationConnector : IAbstractCanCommunicationConnector, ICommunicationConnector, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
