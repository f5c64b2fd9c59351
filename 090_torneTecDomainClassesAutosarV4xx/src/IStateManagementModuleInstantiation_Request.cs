using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStateManagementModuleInstantiation_Request of the AUTOSAR model.
    /// </summary>
    public interface IStateManagementModuleInstantiation_Request : IAutosarObject, IAutosarReferrableObject
    {
    }
}
