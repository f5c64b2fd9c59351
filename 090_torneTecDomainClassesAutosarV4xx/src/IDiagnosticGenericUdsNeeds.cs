using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticGenericUdsNeeds of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticGenericUdsNeeds : IAutosarObject, IIdentifiable, IReferrable, IServiceNeeds, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeeds, IBswServiceDependency_ServiceNeeds
    {
    }
}
