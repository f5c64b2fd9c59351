using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticUdsSeverityEnumValueVariationPoint.
	/// </summary>
	public interface IDiagnosticUdsSeverityEnumValueVariationPoint : IAttributeValueVariationPoint, IFormulaExpression, IAbstractEnumerationValueVariationPoint, IVariationPointProxy_ValueAccess
	{
		/// <summary>
		/// List of nodes of class MixedContentItems.
		/// </summary>
		IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection MixedContentItems { get; }
	}
}
