using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The concrete subclasses of this meta-class are defining configuration settings for Functional Clusters on the machine design level.
    /// </summary>
    public interface IAbstractFunctionalClusterDesign : IDoIpFunctionalClusterDesign, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
