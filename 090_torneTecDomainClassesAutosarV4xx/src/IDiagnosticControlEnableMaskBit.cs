using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>A Diagnostic­Control­Enable­Mask­Bit represents the ability of setting a bit in a Generic­Link­Identifier or a Generic­Meas­Comp­Identifier being part of a Diag­Control­Enable­Mask­Bit­Element­Sets.</summary>
	public interface IDiagnosticControlEnableMaskBit : IAutosarObject
	{
		/// <summary>Defines the bit position of the DiagnosticControlEnableMaskBit within a Generic­Link­Identifier.</summary>
		string BitNumber { get; set; }

		/// <summary>Data to be controlled in combination with Bit­Number , supporting the use case that multiple Diagnostic­Data­Element s are mapped on the same bit position to distinguish between different 8 bit groups of the Generic­Link­Identifier .</summary>
		IDiagnosticDataElementObjectRefCollection ControlledDataElementRefs { get; }

	}
}
