using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The VariationPoint-aware replacement of the IDiagnosticTestResultUpdateEnum element.
	/// This type can be used to express variability (VariationPoint) by using VariationPointProxies as
	/// direct children. Those VariationPointProxies may either represent choices or conditionals or both.
	/// During instantiation of the variable substructures, the VariationPoints of the contained VariationPointProxies
	/// are evaluated and that content is removed that is either not selected or intended for other reasons.
	/// 
	/// </summary>
	public partial interface IDiagnosticTestResultUpdateEnumValueVariationPoint : IAttributeValueVariationPoint, IFormulaExpression, IAbstractEnumerationValueVariationPoint, IVariationPointProxy_ValueAccess
	{
		/// <summary>
		/// All contained elements of type ISwSystemconstSyscStringObjectRef,ISwSystemconstSyscObjectRef,IStringObject regardless of element name,
		/// in order of appearance.
		/// </summary>
		IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemsCollection MixedContentItems { get; }
	}
}
