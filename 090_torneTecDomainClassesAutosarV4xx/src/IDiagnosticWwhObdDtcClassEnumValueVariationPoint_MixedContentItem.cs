using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
