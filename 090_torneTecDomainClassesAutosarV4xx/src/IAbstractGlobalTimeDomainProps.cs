using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This abstract class enables a GlobalTimeDomain to specify additional properties.
    /// </summary>
    public interface IAbstractGlobalTimeDomainProps : IAutosarObject, IHasVariationPoint
    {
    }
}
