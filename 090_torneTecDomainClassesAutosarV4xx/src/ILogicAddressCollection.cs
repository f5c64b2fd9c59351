using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Named collection of logical addresses; AddNew accepts an optional short name, which defaults
	/// to null.
	/// </summary>
	public interface ILogicAddressCollection : IAutosarObjectCollection<ILogicAddress>
	{
		/// <summary>
		/// Gets the aggregate the source side, <see cref="ILogicAddress" /> object having the specified <paramref name="shortName" />.
		/// </summary>
		/// <param name="shortName">The name of the <see cref="ILogicAddress" />.</param>
		/// <returns>The <see cref="ILogicAddress" /> object having the specified <paramref name="shortName" />.</returns>
		new ILogicAddress this[string shortName] { get; set; }

		/// <summary>
		/// Creates a new <see cref="ILogicAddress" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="ILogicAddress" />.</param>
		/// <returns>The new <see cref="ILogicAddress" />.</returns>
		ILogicAddress AddNew(string shortName = null);
	} // ILogicAddressCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
