using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleDescriptionObjectRef of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleDescriptionObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
