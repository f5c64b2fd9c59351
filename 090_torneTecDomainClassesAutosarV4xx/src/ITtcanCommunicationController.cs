using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanCommunicationController of the AUTOSAR model.
    /// </summary>
    public interface ITtcanCommunicationController : IAbstractCanCommunicationController, ICommunicationController, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IMachineDesign_CommunicationController, IEcuInstance_CommController
    {
    }
}
