using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The class represents that the related attribute is not modifiable during the blueprinting.
    /// </summary>
    public interface IBlueprintPolicyNotModifiable : IBlueprintPolicy, IAutosarObject, IAtpBlueprint_BlueprintPolicy
    {
    }
}
