using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Named collection of logical supervisions; the indexer and AddNew hide the base members so
	/// results are typed as ILogicalSupervision.
	/// </summary>
	public interface ILogicalSupervisionCollection : IAutosarObjectCollection<ILogicalSupervision>
	{
		/// <summary>
		/// Gets the aggregate the source side, <see cref="ILogicalSupervision" /> object having the specified <paramref name="shortName" />.
		/// </summary>
		/// <param name="shortName">The name of the <see cref="ILogicalSupervision" />.</param>
		/// <returns>The <see cref="ILogicalSupervision" /> object having the specified <paramref name="shortName" />.</returns>
		new ILogicalSupervision this[string shortName] { get; set; }

		/// <summary>
		/// Creates a new <see cref="ILogicalSupervision" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="ILogicalSupervision" />.</param>
		/// <returns>The new <see cref="ILogicalSupervision" />.</returns>
		ILogicalSupervision AddNew(string shortName = null);
	} // ILogicalSupervisionCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
