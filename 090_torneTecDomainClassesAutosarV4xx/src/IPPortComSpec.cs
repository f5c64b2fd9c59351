using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPPortComSpec of the AUTOSAR model.
    /// </summary>
    public interface IPPortComSpec : IAutosarObject
    {
    }
}
