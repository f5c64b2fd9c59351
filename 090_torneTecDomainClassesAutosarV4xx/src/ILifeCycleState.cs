using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta class represents one particular state in the LifeCycle.
    /// </summary>
    public interface ILifeCycleState : IAtpBlueprint, IAtpBlueprintable, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
