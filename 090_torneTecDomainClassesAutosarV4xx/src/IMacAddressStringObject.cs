using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Wraps a MAC address held as a string, so its format is not enforced by this type.
	/// </summary>
	public interface IMacAddressStringObject : IAutosarObject
	{
		/// <summary>
		/// Gets or sets the <b>Value</b> property.
		/// </summary>
		string Value { get; set; }

	} // IMacAddressStringObject
} // namespace torneTec.DomainClasses.Autosar.V4xx
