/*
 * Reference whose Target is typed as IAbstractFunctionalClusterDesign rather than
 * IDoIpFunctionalClusterDesign, so reading it yields the general type; Dest holds a subtype enum.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpFunctionalClusterDesignObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DoIpFunctionalClusterDesignSubtypesEnum Dest { get; set; }
		IAbstractFunctionalClusterDesign Target { get; set; }
	}
}
