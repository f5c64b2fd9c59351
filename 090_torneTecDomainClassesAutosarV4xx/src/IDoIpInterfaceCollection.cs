/*
 * Ordered list of interfaces that can be addressed by position or by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpInterfaceCollection : IAutosarObjectCollection<IDoIpInterface>, System.Collections.Generic.IList<IDoIpInterface>, System.Collections.Generic.ICollection<IDoIpInterface>, System.Collections.Generic.IEnumerable<IDoIpInterface>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Redeclares an inherited indexer with new so that it reads and writes IDoIpInterface.
		/// </summary>
		new IDoIpInterface this[string shortName] { get; set; }
		/// <summary>
		/// The short name is optional and defaults to null.
		/// </summary>
		IDoIpInterface AddNew(string shortName = null);
	}
}
