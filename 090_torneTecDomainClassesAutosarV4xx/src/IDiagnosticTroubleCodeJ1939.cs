using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodeJ1939.
	/// </summary>
	public interface IDiagnosticTroubleCodeJ1939 : IDiagnosticCommonElement, IDiagnosticTroubleCode
	{
		/// <summary>
		/// Reference to the fault semantic of the DTC.
		/// </summary>
		IDiagnosticTroubleCodePropsObjectRef DtcPropsRef { get; }
		/// <summary>
		/// Attribute Fmi.
		/// </summary>
		string Fmi { get; set; }
		/// <summary>
		/// Create a new J1939DtcValue node.
		/// </summary>
		/// <returns>The new J1939DtcValue node.</returns>
		IPositiveIntegerValueVariationPoint CreateJ1939DtcValue();
		/// <summary>
		/// Value variation point holding the numeric J1939 DTC. It stays unset until assigned or
		/// created through CreateJ1939DtcValue, which builds a new node for this property. Read
		/// Kind only when HasKind is true, because an enum property always yields a value even when
		/// none was set.
		/// </summary>
		IPositiveIntegerValueVariationPoint J1939DtcValue { get; set; }
		/// <summary>
		/// Sets/gets an enumeration of type "DiagnosticTroubleCodeJ1939DtcKindEnum".
		/// </summary>
		DiagnosticTroubleCodeJ1939DtcKindEnum Kind { get; set; }
		/// <summary>
		/// hasKind.
		/// </summary>
		bool HasKind { get; set; }
		/// <summary>
		/// Reference to a trouble code suspect id associated with this DTC
		/// </summary>
		IDiagnosticJ1939NodeObjectRef NodeRef { get; }
		/// <summary>
		/// Reference to a suspect parameter number that provides an extension of SAE J1939 73 standard
		/// </summary>
		IDiagnosticJ1939SpnObjectRef SpnRef { get; }
	}
}
