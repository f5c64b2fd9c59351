using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INvProvideComSpec_RomBlockInitValue of the AUTOSAR model.
    /// </summary>
    public interface INvProvideComSpec_RomBlockInitValue : IAutosarObject
    {
    }
}
