using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswSchedulerNamePrefixObjectRef of the AUTOSAR model.
    /// </summary>
    public interface IBswSchedulerNamePrefixObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
