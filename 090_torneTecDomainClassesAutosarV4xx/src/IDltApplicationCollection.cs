using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDltApplicationCollection.
	/// </summary>
	public interface IDltApplicationCollection : IAutosarObjectCollection<IDltApplication>
	{
		/// <summary>
		/// Creates a new instance of DltApplication and appends it to the end of this list.
		/// </summary>
		/// <param name="shortName">The ShortName to create a new object.</param>
		/// <returns>Newly created DltApplication instance.</returns>
		IDltApplication AddNew(string shortName = null);
		/// <summary>
		/// Gets or sets the value of the first item in the collection which has the specified ShortName. Returns null if no item exist.
		/// </summary>
		/// <value>The value of the first object in the collection which has the specified ShortName. Otherwise returns null.</value>
		new IDltApplication this[string shortName] { get; set; }
	}
}
