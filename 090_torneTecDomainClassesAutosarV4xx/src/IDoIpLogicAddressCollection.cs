/*
 * Ordered list of logic addresses that can be addressed by position or by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpLogicAddressCollection : IAutosarObjectCollection<IDoIpLogicAddress>, System.Collections.Generic.IList<IDoIpLogicAddress>, System.Collections.Generic.ICollection<IDoIpLogicAddress>, System.Collections.Generic.IEnumerable<IDoIpLogicAddress>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Redeclares an inherited indexer with new so that it reads and writes IDoIpLogicAddress.
		/// </summary>
		new IDoIpLogicAddress this[string shortName] { get; set; }
		/// <summary>
		/// The short name defaults to null when omitted.
		/// </summary>
		IDoIpLogicAddress AddNew(string shortName = null);
	}
}
