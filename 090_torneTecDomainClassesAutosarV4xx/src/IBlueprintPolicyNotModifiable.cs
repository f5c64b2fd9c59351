using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBlueprintPolicyNotModifiable of the AUTOSAR model.
    /// </summary>
    public interface IBlueprintPolicyNotModifiable : IBlueprintPolicy, IAutosarObject, IAtpBlueprint_BlueprintPolicy
    {
    }
}
