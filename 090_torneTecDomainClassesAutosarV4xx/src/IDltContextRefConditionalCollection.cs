/*
 * List of conditional context references with a parameterless AddNew that returns the typed
 * element.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltContextRefConditionalCollection : IAutosarObjectCollection<IDltContextRefConditional>, System.Collections.Generic.IList<IDltContextRefConditional>, System.Collections.Generic.ICollection<IDltContextRefConditional>, System.Collections.Generic.IEnumerable<IDltContextRefConditional>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		new IDltContextRefConditional AddNew();
		/// <summary>
		/// The short-name lookup returns IAutosarReferrableObject rather than the element type, and
		/// the element type does not derive from IReferrable; this indexer has no new modifier and
		/// no setter.
		/// </summary>
		IAutosarReferrableObject this[string shortName] { get; }
	}
}
