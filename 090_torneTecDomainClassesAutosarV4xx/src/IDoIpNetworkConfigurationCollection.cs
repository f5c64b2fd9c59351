/*
 * Ordered list of network configurations. The parameterless AddNew redeclares an inherited member
 * with new, since the element type carries no short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpNetworkConfigurationCollection : IAutosarObjectCollection<IDoIpNetworkConfiguration>, System.Collections.Generic.IList<IDoIpNetworkConfiguration>, System.Collections.Generic.ICollection<IDoIpNetworkConfiguration>, System.Collections.Generic.IEnumerable<IDoIpNetworkConfiguration>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		new IDoIpNetworkConfiguration AddNew();
	}
}
