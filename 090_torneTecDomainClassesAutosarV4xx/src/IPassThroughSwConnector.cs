using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PassThroughSwConnector
	/// </summary>
	public partial interface IPassThroughSwConnector : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISwConnector, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, ICompositionSwComponentType_Connector
	{
		/// <summary>
		/// Gets the attribute ProvidedOuterPortRef
		/// </summary>
		IAbstractProvidedPortPrototypeObjectRef ProvidedOuterPortRef {get;}

		/// <summary>
		/// Gets the attribute RequiredOuterPortRef
		/// </summary>
		IAbstractRequiredPortPrototypeObjectRef RequiredOuterPortRef {get;}

		/// <summary>
		/// Gets the attribute ServiceInterfaceElementMappingRefs
		/// </summary>
		IServiceInterfaceElementMappingObjectRefCollection ServiceInterfaceElementMappingRefs {get;}


	}
}
