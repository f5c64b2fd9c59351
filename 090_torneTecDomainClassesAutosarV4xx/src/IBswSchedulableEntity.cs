using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswSchedulableEntity of the AUTOSAR model.
    /// </summary>
    public interface IBswSchedulableEntity : IBswModuleEntity, IExecutableEntity, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IBswInternalBehavior_Entity
    {
    }
}
