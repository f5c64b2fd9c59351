using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// TransformationComSpecProps holds all the attributes for transformers that are port specific.
    /// </summary>
    public interface ITransformationComSpecProps : IDescribable, IAutosarObject
    {
    }
}
