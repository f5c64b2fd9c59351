using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBlueprintPolicySingle of the AUTOSAR model.
    /// </summary>
    public interface IBlueprintPolicySingle : IBlueprintPolicyModifiable, IBlueprintPolicy, IAutosarObject, IAtpBlueprint_BlueprintPolicy
    {
    }
}
