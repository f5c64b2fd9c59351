using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticGenericUdsNeeds of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticGenericUdsNeeds : IAutosarObject
    {
    }
}
