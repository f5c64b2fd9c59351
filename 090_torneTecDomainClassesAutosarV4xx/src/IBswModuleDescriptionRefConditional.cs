using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleDescriptionRefConditional of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleDescriptionRefConditional : IAutosarObject, IHasVariationPoint
    {
    }
}
