using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents the connecting link between a provider of a FirewallRule and a non-exclusive collection of receivers, where the receiver are distinguished by the means of their instances role.
	/// </summary>
	public interface IFirewallStateSwitchInterface : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, GalroDorPackage_Element
	{
		#region General

		IModeDeclarationGroupPrototypeCollection FirewallStateMachines
		{
			// Get-only collection of the mode declaration group prototypes for this interface.
			get;
		}
		#endregion
	}
}
