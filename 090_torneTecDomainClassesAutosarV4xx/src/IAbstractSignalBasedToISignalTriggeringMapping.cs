using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractSignalBasedToISignalTriggeringMapping of the AUTOSAR model.
    /// </summary>
    public interface IAbstractSignalBasedToISignalTriggeringMapping : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
