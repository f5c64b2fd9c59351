using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// TTCAN bus specific communication port attributes.
    /// </summary>
    public interface ITtcanCommunicationController : IAbstractCanCommunicationController, ICommunicationController, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IMachineDesign_CommunicationController, IEcuInstance_CommController
    {
    }
}
