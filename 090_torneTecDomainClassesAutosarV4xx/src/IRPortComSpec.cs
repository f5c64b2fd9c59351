using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IRPortComSpec of the AUTOSAR model.
    /// </summary>
    public interface IRPortComSpec : IAutosarObject
    {
    }
}
