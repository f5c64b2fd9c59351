using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This element represents the TLV (type-length-value) scheme specified by ISO 14229 D2. E.g. the 3rd byte of the fault memory record.
	/// Table 2.x: Usage of id and uasId
	/// [xParentTable: SWSTable_Diagnostic.xml | index: 2 | caption: Usage of id and uasId | type: standard]
	/// ProtocolType	uasId
	/// [/xParentTable]
	/// 
	/// </summary>
	public partial interface IDiagnosticTestIdentifier : IAutosarObject
	{
		/// <summary>
		/// contained element Id [0..1]
		/// [atpVariation]
		/// [vh.latestBindingTime=preCompileTime]
		/// [vh.likelyToMergeAttributes=yes]
		///
		/// If the ProtocolType is set as UDS in the container element, the id has to be left empty. If the ProtocolType is UAS, the uasId has to be left empty.
		/// </summary>
		IPositiveIntegerValueVariationPoint Id { get; set; }
		/// <summary>
		/// contained element UasId [0..1]
		/// [atpVariation]
		/// [vh.latestBindingTime=preCompileTime]
		/// [vh.likelyToMergeAttributes=yes]
		///
		/// If the ProtocolType is set as UDS in the container element, the id has to be left empty. If the ProtocolType is UAS, the uasId has to be left empty.
		/// </summary>
		IPositiveIntegerValueVariationPoint UasId { get; set; }
		/// <summary>
		/// Creates an element of type IPositiveIntegerValueVariationPoint which can be added to the collection.
		/// </summary>
		IPositiveIntegerValueVariationPoint CreateId();
		/// <summary>
		/// Creates an element of type IPositiveIntegerValueVariationPoint which can be added to the collection.
		/// </summary>
		IPositiveIntegerValueVariationPoint CreateUasId();
	}
}
