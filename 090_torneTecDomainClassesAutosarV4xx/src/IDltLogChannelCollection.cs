/*
 * Ordered list of log channels that can be addressed by position or by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltLogChannelCollection : IAutosarObjectCollection<IDltLogChannel>, System.Collections.Generic.IList<IDltLogChannel>, System.Collections.Generic.ICollection<IDltLogChannel>, System.Collections.Generic.IEnumerable<IDltLogChannel>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Redeclares an inherited short-name indexer with new, so it reads and writes
		/// IDltLogChannel directly.
		/// </summary>
		new IDltLogChannel this[string shortName] { get; set; }
		/// <summary>
		/// The short name defaults to null, so AddNew() compiles with no argument.
		/// </summary>
		IDltLogChannel AddNew(string shortName = null);
	}
}
