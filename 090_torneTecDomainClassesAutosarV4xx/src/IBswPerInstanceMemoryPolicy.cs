using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswPerInstanceMemoryPolicy of the AUTOSAR model.
    /// </summary>
    public interface IBswPerInstanceMemoryPolicy : IBswApiOptions, IAutosarObject, IHasVariationPoint
    {
    }
}
