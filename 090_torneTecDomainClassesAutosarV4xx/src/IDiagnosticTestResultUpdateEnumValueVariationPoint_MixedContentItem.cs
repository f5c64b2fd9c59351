using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
