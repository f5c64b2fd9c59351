using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticCommonPropsConditional of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticCommonPropsConditional : IDiagnosticCommonPropsContent, IAutosarObject, IHasVariationPoint
    {
    }
}
