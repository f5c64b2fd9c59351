using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Enumeration of IPduSignalProcessings
	/// </summary>
	public enum IPduSignalProcessingEnum
	{
		/// <summary>
		/// Implicit values follow order: DEFERRED is 0, IMMEDIATE is 1.
		/// </summary>
		DEFERRED,
		IMMEDIATE,
	}
}
