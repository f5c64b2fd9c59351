using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to an MKA participant; Target is narrowed to IMacSecKayParticipant.
	/// </summary>
	public interface IMacSecKayParticipantObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// This attribute indicates that the referenced Object is treated as a certain subtype
		/// </summary>
		MacSecKayParticipantSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the target object of the <see cref="IMacSecKayParticipantObjectRef"/> object.
		/// </summary>
		new IMacSecKayParticipant Target { get; set; }

	} // IMacSecKayParticipantObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx
