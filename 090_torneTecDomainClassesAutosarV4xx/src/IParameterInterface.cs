using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for ParameterInterface
	/// </summary>
	public partial interface IParameterInterface : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IDataInterface, GalroDorPackage_Element
	{
		/// <summary>
		/// Gets the attribute Parameters
		/// </summary>
		IParameterDataPrototypeCollection Parameters { get; }


	}
}
