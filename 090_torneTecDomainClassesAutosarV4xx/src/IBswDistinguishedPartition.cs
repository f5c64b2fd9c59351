using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswDistinguishedPartition of the AUTOSAR model.
    /// </summary>
    public interface IBswDistinguishedPartition : IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
