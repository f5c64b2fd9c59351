using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// UDP transport settings for an endpoint; the many base interfaces let the same object act as
	/// the transport configuration wherever one is expected.
	/// </summary>
	public interface IUdpTp : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ITransportProtocolConfiguration, ITcpUdpConfig, IApApplicationEndpoint_TpConfiguration, IApplicationEndpoint_TpConfiguration, IRtpTp_TcpUdpConfig
	{
		#region Properties
		/// <summary>
		/// Specifies the configuration of a UDP port and its configuration for a
		/// Socket.
		/// </summary>
		ITpPort UdpTpPort
		{
			// Assign an existing port here, or call CreateUdpTpPort to create one in place; the
			// two paths must not be mixed once a port exists.
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}

		#endregion

		#region Instance methods
		/// <summary>
		/// Creates a TpPort element as child of UdpTpPort element.
		/// </summary>
		///<exception cref="InvalidOperationException">Thrown if some child exist already.</exception>
		ITpPort CreateUdpTpPort();
		#endregion
	}
}
