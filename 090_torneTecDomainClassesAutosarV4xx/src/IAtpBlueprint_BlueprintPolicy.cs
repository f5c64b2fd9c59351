using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAtpBlueprint_BlueprintPolicy of the AUTOSAR model.
    /// </summary>
    public interface IAtpBlueprint_BlueprintPolicy : IAutosarObject
    {
    }
}
