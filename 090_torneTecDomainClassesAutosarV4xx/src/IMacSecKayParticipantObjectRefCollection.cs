using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference collection for MKA participants, added with a parameterless AddNew.
	/// </summary>
	public interface IMacSecKayParticipantObjectRefCollection : IAutosarObjectCollection<IMacSecKayParticipantObjectRef>
	{
		/// <summary>
		/// Creates a new <see cref="IMacSecKayParticipantObjectRef" /> and adds it to the collection.
		/// </summary>
		/// <returns>The new <see cref="IMacSecKayParticipantObjectRef" />.</returns>
		IMacSecKayParticipantObjectRef AddNew();
	} // IMacSecKayParticipantObjectRefCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
