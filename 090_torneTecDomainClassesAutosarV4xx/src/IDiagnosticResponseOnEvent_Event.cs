using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticResponseOnEvent_Event of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticResponseOnEvent_Event : IAutosarObject
    {
    }
}
