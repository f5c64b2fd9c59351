using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwDataDefPropsConditional of the AUTOSAR model.
    /// </summary>
    public interface ISwDataDefPropsConditional : ISwDataDefPropsContent, IAutosarObject, IHasVariationPoint
    {
    }
}
