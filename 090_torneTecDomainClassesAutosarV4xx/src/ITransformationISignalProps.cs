using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITransformationISignalProps of the AUTOSAR model.
    /// </summary>
    public interface ITransformationISignalProps : IDescribable, IAutosarObject
    {
    }
}
