using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// BSW module entity, which is designed for control by the BSW Scheduler. It may for example implement a so-called \"main\" function.
    /// </summary>
    public interface IBswSchedulableEntity : IBswModuleEntity, IExecutableEntity, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IBswInternalBehavior_Entity
    {
    }
}
