using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The class represents that the related attribute is modifiable during the blueprinting. It applies only to attribute with upper multiplicity equal 1.
    /// </summary>
    public interface IBlueprintPolicySingle : IBlueprintPolicyModifiable, IBlueprintPolicy, IAutosarObject, IAtpBlueprint_BlueprintPolicy
    {
    }
}
