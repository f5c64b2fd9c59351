using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Collection of LIN transport nodes looked up by short name; the indexer and AddNew hide the
	/// base members so callers get ILinTpNode without a cast, and AddNew may be called without a
	/// name since shortName defaults to null.
	/// </summary>
	public interface ILinTpNodeCollection : IAutosarObjectCollection<ILinTpNode>
	{
		/// <summary>
		/// Gets the aggregate the source side, <see cref="ILinTpNode" /> object having the specified <paramref name="shortName" />.
		/// </summary>
		/// <param name="shortName">The name of the <see cref="ILinTpNode" />.</param>
		/// <returns>The <see cref="ILinTpNode" /> object having the specified <paramref name="shortName" />.</returns>
		new ILinTpNode this[string shortName] { get; set; }

		/// <summary>
		/// Creates a new <see cref="ILinTpNode" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="ILinTpNode" />.</param>
		/// <returns>The new <see cref="ILinTpNode" />.</returns>
		ILinTpNode AddNew(string shortName = null);
	} // ILinTpNodeCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
