using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBlueprintMappingSet_BlueprintMap of the AUTOSAR model.
    /// </summary>
    public interface IBlueprintMappingSet_BlueprintMap : IAutosarObject
    {
    }
}
