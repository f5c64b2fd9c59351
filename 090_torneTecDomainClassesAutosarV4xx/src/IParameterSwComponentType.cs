using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for ParameterSwComponentType
	/// </summary>
	public partial interface IParameterSwComponentType : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, ISwComponentType, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, GalroDorPackage_Element
	{
		/// <summary>
		/// Gets the attribute ConstantMappingRefs
		/// </summary>
		IConstantSpecificationMappingSetObjectRefCollection ConstantMappingRefs {get;}

		/// <summary>
		/// Gets the attribute DataTypeMappingRefs
		/// </summary>
		IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs {get;}

		/// <summary>
		/// Gets the attribute InstantiationDataDefPropss
		/// </summary>
		IInstantiationDataDefPropsCollection InstantiationDataDefPropss {get;}


	}
}
