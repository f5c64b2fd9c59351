using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucStringParamDefConditional of the AUTOSAR model.
    /// </summary>
    public interface IEcucStringParamDefConditional : IEcucAbstractStringParamDefContent, IAutosarObject, IHasVariationPoint
    {
    }
}
