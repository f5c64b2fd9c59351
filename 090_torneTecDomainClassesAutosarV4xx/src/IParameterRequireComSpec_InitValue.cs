using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IParameterRequireComSpec_InitValue of the AUTOSAR model.
    /// </summary>
    public interface IParameterRequireComSpec_InitValue : IAutosarObject
    {
    }
}
