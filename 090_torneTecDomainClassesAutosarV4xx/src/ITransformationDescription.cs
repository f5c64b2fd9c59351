using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITransformationDescription of the AUTOSAR model.
    /// </summary>
    public interface ITransformationDescription : IDescribable, IAutosarObject, IHasVariationPoint
    {
    }
}
