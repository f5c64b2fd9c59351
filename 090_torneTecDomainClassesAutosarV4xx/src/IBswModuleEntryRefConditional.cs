using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleEntryRefConditional of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleEntryRefConditional : IAutosarObject, IHasVariationPoint
    {
    }
}
