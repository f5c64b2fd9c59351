using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucLinkerSymbolDefConditional of the AUTOSAR model.
    /// </summary>
    public interface IEcucLinkerSymbolDefConditional : IEcucAbstractStringParamDefContent, IAutosarObject, IHasVariationPoint
    {
    }
}
