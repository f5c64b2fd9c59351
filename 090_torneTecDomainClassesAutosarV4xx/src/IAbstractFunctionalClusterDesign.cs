using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractFunctionalClusterDesign of the AUTOSAR model.
    /// </summary>
    public interface IAbstractFunctionalClusterDesign : IDoIpFunctionalClusterDesign, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
