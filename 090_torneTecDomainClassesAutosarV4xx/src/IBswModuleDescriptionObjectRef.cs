using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for object reference. Valid target types are: BswModuleDescription
    /// </summary>
    public interface IBswModuleDescriptionObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
