using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
