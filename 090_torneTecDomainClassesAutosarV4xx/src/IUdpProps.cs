using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This container contains UDP-specific configuration parameters of a
	/// SoAd (Socket Adaptor) Module that handle UDP connections.
	/// </summary>
	public interface IUdpProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		#region Properties
		/// <summary>
		/// This attribute configures the TTL value on SoAd module level.
		/// In a Client or Server context the value configures the TTL value
		/// for outgoing Ethernet frames.
		/// </summary>
		string UdpTtl
		{
			// Kept as a string, so the TTL is not range-checked by the type; any limit is enforced
			// by the setter through AttributeValueException.
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}


		#endregion
	}
}
