using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcElementCreationEnum of the AUTOSAR model.
    /// </summary>
    public interface IApmcElementCreationEnum : IAutosarObject
    {
    }
}
