using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticCommonPropsContent_DiagnosticAddresse of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticCommonPropsContent_DiagnosticAddresse : IAutosarObject
    {
    }
}
