using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to a MAC multicast group; Target is narrowed to IMacMulticastGroup, and Dest names
	/// the subtype.
	/// </summary>
	public interface IMacMulticastGroupObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// This attribute indicates that the referenced Object is treated as a certain subtype
		/// </summary>
		MacMulticastGroupSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the target object of the <see cref="IMacMulticastGroupObjectRef"/> object.
		/// </summary>
		new IMacMulticastGroup Target { get; set; }

	} // IMacMulticastGroupObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx
