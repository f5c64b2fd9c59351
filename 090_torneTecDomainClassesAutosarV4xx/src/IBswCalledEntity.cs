using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// BSW module entity which is designed to be called from another BSW module or cluster.
    /// </summary>
    public interface IBswCalledEntity : IBswModuleEntity, IExecutableEntity, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IBswInternalBehavior_Entity
    {
    }
}
