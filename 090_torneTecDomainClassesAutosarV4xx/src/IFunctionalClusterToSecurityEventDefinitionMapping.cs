/*
 * Describes a packageable mapping from one adaptive module instantiation to one security event
 * definition, both held as get-only path references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FunctionalClusterToSecurityEventDefinitionMapping"/>.
	/// </summary>
	public partial interface IFunctionalClusterToSecurityEventDefinitionMapping : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IFunctionalClusterInteractsWithFunctionalClusterMapping, GalroDorPackage_Element
	{

		/// <summary>
		/// Typed to the adaptive instantiation, whereas the persistency mapping types its cluster
		/// reference to the non-OS instantiation.
		/// </summary>
		IAdaptiveModuleInstantiationObjectRef ModuleInstantiationRef { get; }

		ISecurityEventDefinitionObjectRef SecurityEventRef { get; }
	}
}
