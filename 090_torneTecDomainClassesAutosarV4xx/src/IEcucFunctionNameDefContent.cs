using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public interface IEcucFunctionNameDefContent : IEcucFunctionNameDefConditional, IEcucAbstractStringParamDefContent, IAutosarObject, IHasVariationPoint
    {
    }
}
