using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApplicationPartition of the AUTOSAR model.
    /// </summary>
    public interface IApplicationPartition : IAutosarObject, IIdentifiable, IReferrable, GalroDorPackage_Element, IAutosarReferrableObject
    {
    }
}
