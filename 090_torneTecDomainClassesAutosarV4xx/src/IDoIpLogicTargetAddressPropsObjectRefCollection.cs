/*
 * Ordered list of target address props references. The parameterless AddNew redeclares an
 * inherited member with new, which matches a reference element type that does not derive from
 * IIdentifiable.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpLogicTargetAddressPropsObjectRefCollection : IAutosarObjectCollection<IDoIpLogicTargetAddressPropsObjectRef>, System.Collections.Generic.IList<IDoIpLogicTargetAddressPropsObjectRef>, System.Collections.Generic.ICollection<IDoIpLogicTargetAddressPropsObjectRef>, System.Collections.Generic.IEnumerable<IDoIpLogicTargetAddressPropsObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		new IDoIpLogicTargetAddressPropsObjectRef AddNew();
	}
}
