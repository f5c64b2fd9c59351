using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISubElementRef of the AUTOSAR model.
    /// </summary>
    public interface ISubElementRef : IAutosarObject, IHasVariationPoint
    {
    }
}
