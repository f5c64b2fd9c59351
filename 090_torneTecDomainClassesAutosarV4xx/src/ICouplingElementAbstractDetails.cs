using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICouplingElementAbstractDetails of the AUTOSAR model.
    /// </summary>
    public interface ICouplingElementAbstractDetails : IAutosarObject, IIdentifiable, IHasVariationPoint
    {
    }
}
