using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IParameterProvideComSpec_InitValue of the AUTOSAR model.
    /// </summary>
    public interface IParameterProvideComSpec_InitValue : IAutosarObject
    {
    }
}
