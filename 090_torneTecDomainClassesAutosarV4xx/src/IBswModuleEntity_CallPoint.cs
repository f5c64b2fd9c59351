using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleEntity_CallPoint of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleEntity_CallPoint : IAutosarObject, IAutosarReferrableObject
    {
    }
}
