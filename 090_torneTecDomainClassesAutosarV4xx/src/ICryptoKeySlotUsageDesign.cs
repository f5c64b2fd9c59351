using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICryptoKeySlotUsageDesign of the AUTOSAR model.
    /// </summary>
    public interface ICryptoKeySlotUsageDesign : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
