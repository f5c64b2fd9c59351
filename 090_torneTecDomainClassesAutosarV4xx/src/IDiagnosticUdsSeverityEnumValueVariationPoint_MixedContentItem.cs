using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
