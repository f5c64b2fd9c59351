using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// MAC multicast group whose address is a string and is not validated by this type.
	/// </summary>
	public interface IMacMulticastGroup : IIdentifiable
	{
		/// <summary>
		/// Gets or sets the <b>MacMulticastAddress</b> property.
		/// </summary>
		string MacMulticastAddress { get; set; }

	} // IMacMulticastGroup
} // namespace torneTec.DomainClasses.Autosar.V4xx
