using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IMcGroupDataRefSetConditional of the AUTOSAR model.
    /// </summary>
    public interface IMcGroupDataRefSetConditional : IMcGroupDataRefSetContent, IAutosarObject, IHasVariationPoint
    {
    }
}
