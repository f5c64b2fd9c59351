/*
 * Lists the twelve IPdu subtype names; each member's underlying value is its position, counting
 * from zero.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Enumeration of IPdu subtypes
	/// </summary>
	public enum IPduSubtypesEnum
	{
		/// <summary>
		/// As the first member, this is the enum's default value.
		/// </summary>
		CONTAINER_I_PDU,
		DCM_I_PDU,
		GENERAL_PURPOSE_I_PDU,
		I_PDU,
		I_SIGNAL_I_PDU,
		J_1939_DCM_I_PDU,
		J_1939_PROTECTED_I_PDU,
		MULTIPLEXED_I_PDU,
		N_PDU,
		SECURED_I_PDU,
		USER_DEFINED_I_PDU,
		XCP_PDU,
	}
}
