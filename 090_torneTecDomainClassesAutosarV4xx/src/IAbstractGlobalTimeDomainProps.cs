using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractGlobalTimeDomainProps of the AUTOSAR model.
    /// </summary>
    public interface IAbstractGlobalTimeDomainProps : IAutosarObject, IHasVariationPoint
    {
    }
}
