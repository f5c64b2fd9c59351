using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUcmModuleInstantiationObjectRef of the AUTOSAR model.
    /// </summary>
    public interface IUcmModuleInstantiationObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
