using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDataFormatElementScope of the AUTOSAR model.
    /// </summary>
    public interface IDataFormatElementScope : ISpecElementScope, IDataFormatElementReference, ISpecElementReference, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
