using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Holds references rather than named elements, so AddNew takes no short name and the
	/// collection offers no name indexer.
	/// </summary>
	public interface ILinTpNodeObjectRefCollection : IAutosarObjectCollection<ILinTpNodeObjectRef>
	{
		/// <summary>
		/// Creates a new <see cref="ILinTpNodeObjectRef" /> and adds it to the collection.
		/// </summary>
		/// <returns>The new <see cref="ILinTpNodeObjectRef" />.</returns>
		ILinTpNodeObjectRef AddNew();
	} // ILinTpNodeObjectRefCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
