using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISynchronizedTimeBaseProviderInterface : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IAbstractSynchronizedTimeBaseInterface, GalroDorPackage_Element
	{
		/// <summary>
		/// Optional classification element.
		/// </summary>
		TimeSynchronizationKindEnum TimeBaseKind { get; set; }

		/// <summary>
		/// Checks if TimeBaseKind has a value.
		/// </summary>
		/// <value><c>true</c> if value exists; otherwise, <c>false</c>.</value>
		bool HasTimeBaseKind { get; set; }
	}
}
