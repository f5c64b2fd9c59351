using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface GalroDorPackage_Element of the AUTOSAR model.
    /// </summary>
    public interface GalroDorPackage_Element : IAutosarObject, IAutosarReferrableObject
    {
    }
}
