using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucFunctionNameDefConditional of the AUTOSAR model.
    /// </summary>
    public interface IEcucFunctionNameDefConditional : IEcucAbstractStringParamDefContent, IAutosarObject, IHasVariationPoint
    {
    }
}
