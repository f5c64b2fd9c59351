/*
 * List of functional cluster designs that can be addressed by position or by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpFunctionalClusterDesignCollection : IAutosarObjectCollection<IDoIpFunctionalClusterDesign>, System.Collections.Generic.IList<IDoIpFunctionalClusterDesign>, System.Collections.Generic.ICollection<IDoIpFunctionalClusterDesign>, System.Collections.Generic.IEnumerable<IDoIpFunctionalClusterDesign>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Redeclares an inherited indexer with new so that it reads and writes the typed design.
		/// </summary>
		new IDoIpFunctionalClusterDesign this[string shortName] { get; set; }
		/// <summary>
		/// With the default null argument, AddNew() compiles without a name.
		/// </summary>
		IDoIpFunctionalClusterDesign AddNew(string shortName = null);
	}
}
