using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference collection for multicast groups, so entries are added with a parameterless AddNew.
	/// </summary>
	public interface IMacMulticastGroupObjectRefCollection : IAutosarObjectCollection<IMacMulticastGroupObjectRef>
	{
		/// <summary>
		/// Creates a new <see cref="IMacMulticastGroupObjectRef" /> and adds it to the collection.
		/// </summary>
		/// <returns>The new <see cref="IMacMulticastGroupObjectRef" />.</returns>
		IMacMulticastGroupObjectRef AddNew();
	} // IMacMulticastGroupObjectRefCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
