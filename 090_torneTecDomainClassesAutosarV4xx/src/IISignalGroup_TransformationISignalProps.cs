using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IISignalGroup_TransformationISignalProps of the AUTOSAR model.
    /// </summary>
    public interface IISignalGroup_TransformationISignalProps : IAutosarObject
    {
    }
}
