using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Features are properties via which a classifier classifies instances. Or: a classifier has features and every M0 instance of it will have those features.
    /// </summary>
    public interface IAtpFeature : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
