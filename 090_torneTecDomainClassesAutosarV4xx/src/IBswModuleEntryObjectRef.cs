using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleEntryObjectRef of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleEntryObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
