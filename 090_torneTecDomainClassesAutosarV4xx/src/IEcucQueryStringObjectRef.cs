using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This class wraps a value of type EcucQueryObjectRef as an object. This class is needed in choice collections to provide a unique type for EcucQueryStringRef elements. Note, that choice elements cannot be pure simple types.
    /// </summary>
    public interface IEcucQueryStringObjectRef : IEcucQueryObjectRef, IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
