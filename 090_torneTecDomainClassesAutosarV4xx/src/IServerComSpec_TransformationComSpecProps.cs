using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IServerComSpec_TransformationComSpecProps of the AUTOSAR model.
    /// </summary>
    public interface IServerComSpec_TransformationComSpecProps : IAutosarObject
    {
    }
}
