using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITimeSyncModuleInstantiation_TimeBase of the AUTOSAR model.
    /// </summary>
    public interface ITimeSyncModuleInstantiation_TimeBase : IAutosarObject, IAutosarReferrableObject
    {
    }
}
