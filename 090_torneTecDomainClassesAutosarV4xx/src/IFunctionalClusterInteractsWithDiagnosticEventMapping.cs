/*
 * Describes a packageable mapping from one functional cluster instantiation to a persistency
 * deployment and to any number of diagnostic events, each held as a path reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FunctionalClusterInteractsWithDiagnosticEventMapping"/>.
	/// </summary>
	public partial interface IFunctionalClusterInteractsWithDiagnosticEventMapping : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IFunctionalClusterInteractsWithFunctionalClusterMapping, GalroDorPackage_Element
	{

		/// <summary>
		/// Get-only, so the collection is edited in place, which allows several event references
		/// per mapping.
		/// </summary>
		IDiagnosticEventObjectRefCollection DiagnosticEventRefs { get; }

		IAdaptiveModuleInstantiationObjectRef FunctionalClusterRef { get; }

		IPersistencyDeploymentObjectRef PersistencyDeploymentRef { get; }

	}
}
