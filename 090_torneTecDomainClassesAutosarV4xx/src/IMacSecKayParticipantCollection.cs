using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Named collection of MKA participants; a null shortName is allowed when adding.
	/// </summary>
	public interface IMacSecKayParticipantCollection : IAutosarObjectCollection<IMacSecKayParticipant>
	{
		/// <summary>
		/// Gets the aggregate the source side, <see cref="IMacSecKayParticipant" /> object having the specified <paramref name="shortName" />.
		/// </summary>
		/// <param name="shortName">The name of the <see cref="IMacSecKayParticipant" />.</param>
		/// <returns>The <see cref="IMacSecKayParticipant" /> object having the specified <paramref name="shortName" />.</returns>
		new IMacSecKayParticipant this[string shortName] { get; set; }

		/// <summary>
		/// Creates a new <see cref="IMacSecKayParticipant" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="IMacSecKayParticipant" />.</param>
		/// <returns>The new <see cref="IMacSecKayParticipant" />.</returns>
		IMacSecKayParticipant AddNew(string shortName = null);
	} // IMacSecKayParticipantCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
