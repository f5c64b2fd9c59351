using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucStringParamDefContent of the AUTOSAR model.
    /// </summary>
    public interface IEcucStringParamDefContent : IEcucStringParamDefConditional, IEcucAbstractStringParamDefContent, IAutosarObject, IHasVariationPoint
    {
    }
}
