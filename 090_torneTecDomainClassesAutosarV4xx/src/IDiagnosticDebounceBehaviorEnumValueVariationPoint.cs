using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Indicates whether a debouncing is based directly on the event (continuous) or if  after a failed event another event for an additional debouncing has to be done (retrigger).</summary>
	public interface IDiagnosticDebounceBehaviorEnumValueVariationPoint : IAutosarObject, IAbstractEnumerationValueVariationPoint, IVariationPointProxy_ValueAccess
	{
		/// <summary>Contains all mixed content items.</summary>
		IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItemsCollection MixedContentItems { get; }
	}
}
