/*
 * List of conditional message references with a parameterless AddNew that returns the typed
 * element.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltMessageRefConditionalCollection : IAutosarObjectCollection<IDltMessageRefConditional>, System.Collections.Generic.IList<IDltMessageRefConditional>, System.Collections.Generic.ICollection<IDltMessageRefConditional>, System.Collections.Generic.IEnumerable<IDltMessageRefConditional>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		new IDltMessageRefConditional AddNew();
		/// <summary>
		/// The short-name lookup returns IAutosarReferrableObject, not IDltMessageRefConditional,
		/// which does not derive from IReferrable; this indexer is read-only.
		/// </summary>
		IAutosarReferrableObject this[string shortName] { get; }
	}
}
