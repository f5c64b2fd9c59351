using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The TransformationDescription is the abstract class that can be used by specific transformers to add transformer specific properties.
    /// </summary>
    public interface ITransformationDescription : IDescribable, IAutosarObject, IHasVariationPoint
    {
    }
}
