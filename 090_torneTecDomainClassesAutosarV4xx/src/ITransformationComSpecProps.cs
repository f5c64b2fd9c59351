using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITransformationComSpecProps of the AUTOSAR model.
    /// </summary>
    public interface ITransformationComSpecProps : IDescribable, IAutosarObject
    {
    }
}
