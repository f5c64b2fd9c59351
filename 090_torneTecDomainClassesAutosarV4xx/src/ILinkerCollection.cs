using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Named collection of linker descriptions; the typed indexer and AddNew hide the base members,
	/// and a null shortName is allowed when adding.
	/// </summary>
	public interface ILinkerCollection : IAutosarObjectCollection<ILinker>
	{
		/// <summary>
		/// Gets the aggregate the source side, <see cref="ILinker" /> object having the specified <paramref name="shortName" />.
		/// </summary>
		/// <param name="shortName">The name of the <see cref="ILinker" />.</param>
		/// <returns>The <see cref="ILinker" /> object having the specified <paramref name="shortName" />.</returns>
		new ILinker this[string shortName] { get; set; }

		/// <summary>
		/// Creates a new <see cref="ILinker" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="ILinker" />.</param>
		/// <returns>The new <see cref="ILinker" />.</returns>
		ILinker AddNew(string shortName = null);
	} // ILinkerCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
