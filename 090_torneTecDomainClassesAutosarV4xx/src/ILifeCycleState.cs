using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILifeCycleState of the AUTOSAR model.
    /// </summary>
    public interface ILifeCycleState : IAtpBlueprint, IAtpBlueprintable, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
