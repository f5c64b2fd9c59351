using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A TroubleCodegroup is a collection of DTCs.
	///
	/// Tags: atp.recommendedPackage=DiagnosticTroubleCodeGroups
	///
	/// </summary>
	public partial interface IDiagnosticTroubleCodeGroup : IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// contained element Dtcs [0..1]
		///
		/// These DTCs are grouped because eg Legislative Requirements like SAEJ1939 or certain OBD requirements.
		/// [atpCollection]
		/// </summary>
		IDiagnosticTroubleCodeRefConditionalCollection Dtcs { get;
 }
		/// <summary>
		/// contained element GroupNumber
		///
		/// The numerical value of the DTC Group. If the the DTC Groups are defined in accordance to ISO14229 this element might be used to provide the 2byte group Number.
		/// </summary>
		IPositiveIntegerValueVariationPoint GroupNumber { get;
// The group number is a variation point, so its value can differ by variant; it can be set
// directly or created with CreateGroupNumber.
set; }
			/// <summary>
		/// Creates an element of type IPositiveIntegerValueVariationPoint which can be added to the collection.
		/// </summary>
		IPositiveIntegerValueVariationPoint CreateGroupNumber();
	}
}
