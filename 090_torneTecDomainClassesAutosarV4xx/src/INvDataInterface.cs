/*
 * Declares a port interface whose data elements are variable data prototypes, held in the get-only
 * NvDatas collection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INvDataInterface : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IDataInterface, GalroDorPackage_Element
	{
		IVariableDataPrototypeCollection NvDatas { get; }

	}
}
