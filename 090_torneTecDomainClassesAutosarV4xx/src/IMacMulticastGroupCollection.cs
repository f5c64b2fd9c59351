using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Named collection of MAC multicast groups; the typed indexer hides the base indexer.
	/// </summary>
	public interface IMacMulticastGroupCollection : IAutosarObjectCollection<IMacMulticastGroup>
	{
		/// <summary>
		/// Gets the aggregate the source side, <see cref="IMacMulticastGroup" /> object having the specified <paramref name="shortName" />.
		/// </summary>
		/// <param name="shortName">The name of the <see cref="IMacMulticastGroup" />.</param>
		/// <returns>The <see cref="IMacMulticastGroup" /> object having the specified <paramref name="shortName" />.</returns>
		new IMacMulticastGroup this[string shortName] { get; set; }

		/// <summary>
		/// Creates a new <see cref="IMacMulticastGroup" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="IMacMulticastGroup" />.</param>
		/// <returns>The new <see cref="IMacMulticastGroup" />.</returns>
		IMacMulticastGroup AddNew(string shortName = null);
	} // IMacMulticastGroupCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
