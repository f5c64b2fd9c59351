using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticWwhObdDtcClassEnumValueVariationPoint.
	/// </summary>
	public interface IDiagnosticWwhObdDtcClassEnumValueVariationPoint : IAttributeValueVariationPoint, IFormulaExpression, IAbstractEnumerationValueVariationPoint, IVariationPointProxy_ValueAccess
	{
		/// <summary>
		/// List of nodes of class MixedContentItems.
		/// </summary>
		IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItemsCollection MixedContentItems { get; }
	}
}
