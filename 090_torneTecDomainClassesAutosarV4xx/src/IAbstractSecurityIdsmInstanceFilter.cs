using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractSecurityIdsmInstanceFilter of the AUTOSAR model.
    /// </summary>
    public interface IAbstractSecurityIdsmInstanceFilter : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
