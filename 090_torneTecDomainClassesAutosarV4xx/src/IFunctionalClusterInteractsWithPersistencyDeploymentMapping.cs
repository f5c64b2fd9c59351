/*
 * Describes a packageable mapping that links a functional cluster instantiation, a process and a
 * persistency deployment, and records access mode, file limit and contract version as plain
 * values.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FunctionalClusterInteractsWithPersistencyDeploymentMapping"/>.
	/// </summary>
	public partial interface IFunctionalClusterInteractsWithPersistencyDeploymentMapping : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IFunctionalClusterInteractsWithFunctionalClusterMapping, GalroDorPackage_Element
	{

		string ContractVersion { get; set; }

		INonOsModuleInstantiationObjectRef FunctionalClusterRef { get; }

		/// <summary>
		/// Typed as string, so callers pass and receive the file limit as text rather than as a
		/// number.
		/// </summary>
		string MaxNumberOfFiles { get; set; }

		FunctionalClusterPersistencyAccessEnum PersistencyAccess { get; set; }

		bool HasPersistencyAccess { get; set; }

		IPersistencyDeploymentObjectRef PersistencyDeploymentRef { get; }

		IProcessObjectRef ProcessRef { get; }

	}
}
