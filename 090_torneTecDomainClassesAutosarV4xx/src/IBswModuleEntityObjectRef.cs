using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleEntityObjectRef of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleEntityObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
