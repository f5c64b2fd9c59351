using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswCalledEntity of the AUTOSAR model.
    /// </summary>
    public interface IBswCalledEntity : IBswModuleEntity, IExecutableEntity, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IBswInternalBehavior_Entity
    {
    }
}
