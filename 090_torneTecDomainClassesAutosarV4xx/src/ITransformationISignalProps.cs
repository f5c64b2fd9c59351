using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// TransformationISignalProps holds all the attributes for the different TransformationTechnologies that are ISignal specific.
    /// </summary>
    public interface ITransformationISignalProps : IDescribable, IAutosarObject
    {
    }
}
