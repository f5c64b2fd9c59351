using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to a logical address; Target is narrowed to ILogicAddress, and Dest picks the
	/// subtype.
	/// </summary>
	public interface ILogicAddressObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// This attribute indicates that the referenced Object is treated as a certain subtype
		/// </summary>
		LogicAddressSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the target object of the <see cref="ILogicAddressObjectRef"/> object.
		/// </summary>
		new ILogicAddress Target { get; set; }

	} // ILogicAddressObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx
