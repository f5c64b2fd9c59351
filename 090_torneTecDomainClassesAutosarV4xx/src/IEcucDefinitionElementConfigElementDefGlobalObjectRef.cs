using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucDefinitionElementConfigElementDefGlobalObjectRef of the AUTOSAR model.
    /// </summary>
    public interface IEcucDefinitionElementConfigElementDefGlobalObjectRef : IEcucDefinitionElementObjectRef, IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
