using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IClientComSpec_TransformationComSpecProps of the AUTOSAR model.
    /// </summary>
    public interface IClientComSpec_TransformationComSpecProps : IAutosarObject
    {
    }
}
