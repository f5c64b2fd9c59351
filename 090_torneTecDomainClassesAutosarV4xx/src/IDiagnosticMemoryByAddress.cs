using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticMemoryByAddress of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticMemoryByAddress : IAutosarObject
    {
    }
}
