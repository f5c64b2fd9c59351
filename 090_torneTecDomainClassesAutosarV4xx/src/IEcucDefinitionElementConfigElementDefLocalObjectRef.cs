using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucDefinitionElementConfigElementDefLocalObjectRef of the AUTOSAR model.
    /// </summary>
    public interface IEcucDefinitionElementConfigElementDefLocalObjectRef : IEcucDefinitionElementObjectRef, IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
