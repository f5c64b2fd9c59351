using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This class wraps a value of type EcucDefinitionElementObjectRef as an object. This class is needed in choice collections to provide a unique type for ConfigElementDefLocalRef elements. Note, that choice elements cannot be pure simple types.
    /// </summary>
    public interface IEcucDefinitionElementConfigElementDefLocalObjectRef : IEcucDefinitionElementObjectRef, IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
