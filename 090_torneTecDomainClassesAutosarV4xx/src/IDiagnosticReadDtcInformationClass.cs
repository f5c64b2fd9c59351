using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticReadDtcInformationClass of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticReadDtcInformationClass : IAutosarObject, IIdentifiable, IReferrable, IDiagnosticCommonElement, GalroDorPackage_Element
    {
    }
}
