using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INvRequireComSpec_InitValue of the AUTOSAR model.
    /// </summary>
    public interface INvRequireComSpec_InitValue : IAutosarObject
    {
    }
}
