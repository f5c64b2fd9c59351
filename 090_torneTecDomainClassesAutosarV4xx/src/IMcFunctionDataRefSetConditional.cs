using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IMcFunctionDataRefSetConditional of the AUTOSAR model.
    /// </summary>
    public interface IMcFunctionDataRefSetConditional : IMcFunctionDataRefSetContent, IAutosarObject, IHasVariationPoint
    {
    }
}
