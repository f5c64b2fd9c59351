using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collects individual FlatInstanceDescriptors that describe the structure of the referenced component or composition.
	/// </summary>
	public interface IFlatMap : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
	{
		#region General

		IFlatInstanceDescriptorCollection Instances
		{
			// Get-only collection that together describes the flattened instance tree.
			get;
		}
		#endregion
	}
}
