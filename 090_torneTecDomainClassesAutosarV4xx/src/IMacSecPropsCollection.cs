using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Collection of unnamed MACsec property sets, added with a parameterless AddNew.
	/// </summary>
	public interface IMacSecPropsCollection : IAutosarObjectCollection<IMacSecProps>
	{
		/// <summary>
		/// Creates a new <see cref="IMacSecProps" /> and adds it to the collection.
		/// </summary>
		/// <returns>The new <see cref="IMacSecProps" />.</returns>
		IMacSecProps AddNew();
	} // IMacSecPropsCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
