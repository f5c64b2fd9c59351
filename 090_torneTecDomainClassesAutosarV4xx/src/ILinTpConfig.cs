using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-TP-CONFIG meta-class.
	/// </summary>
	public partial interface ILinTpConfig : ITpConfig
	{
		/// <summary>
		/// Gets the collection of AUTOSAR TP-ADDRESSS elements.
		/// </summary>
		ITpAddressCollection TpAddresss { get; }
		/// <summary>
		/// Gets the collection of AUTOSAR TP-CONNECTIONS elements.
		/// </summary>
		ILinTpConnectionCollection TpConnections { get; }
        /// <summary>
        /// Gets the collection of AUTOSAR TP-NODES elements.
        /// </summary>
        ILinTpNodeCollection TpNodes { get; }
	}
}
