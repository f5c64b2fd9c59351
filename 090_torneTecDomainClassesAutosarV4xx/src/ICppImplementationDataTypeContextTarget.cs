using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICppImplementationDataTypeContextTarget of the AUTOSAR model.
    /// </summary>
    public interface ICppImplementationDataTypeContextTarget : IAtpClassifier, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
