using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Enumeration of IPduPort subtypes
	/// </summary>
	public enum IPduPortSubtypesEnum
	{
		/// <summary>
		/// The only member, so this enum has exactly one possible value.
		/// </summary>
		I_PDU_PORT,
	}
}
