using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This enumeration defines different approaches for the creation of a model element in the context of the target-configuration.
    /// </summary>
    public interface IApmcElementCreationEnum : IAutosarObject
    {
    }
}
