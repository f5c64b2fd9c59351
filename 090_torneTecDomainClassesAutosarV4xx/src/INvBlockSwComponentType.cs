/*
 * Declares a software component type that owns bulk Nv data descriptors and Nv block descriptors
 * as get-only collections. Its component and package roles come from its interface list, which
 * includes GalroDorElement.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INvBlockSwComponentType : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, ISwComponentType, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IAtomicSwComponentType, GalroDorPackage_Element
	{
		IBulkNvDataDescriptorCollection BulkNvDataDescriptors { get; }

		INvBlockDescriptorCollection NvBlockDescriptors { get; }

	}
}
