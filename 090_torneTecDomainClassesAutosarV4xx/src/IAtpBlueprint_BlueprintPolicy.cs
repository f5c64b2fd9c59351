using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: BlueprintPolicyList BlueprintPolicyNotModifiable BlueprintPolicySingle
    /// </summary>
    public interface IAtpBlueprint_BlueprintPolicy : IAutosarObject
    {
    }
}
