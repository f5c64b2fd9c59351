using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-COMMUNICATION-CONTROLLER-CONTENT meta-class.
	/// </summary>
	public partial interface ILinCommunicationControllerContent : ICommunicationControllerContent
	{
		/// <summary>
		/// Gets or sets the AUTOSAR PROTOCOL-VERSION element contents as string.
		/// </summary>
		string ProtocolVersion { get; set; }
	}
}
