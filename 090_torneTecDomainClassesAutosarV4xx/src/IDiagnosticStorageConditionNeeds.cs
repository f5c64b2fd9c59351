using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This element specifies a storage condition which needs to be fulfilled inside the SW-C. The SW-C provides the capability to update the storage condition using an existing SWC infrastructure.
	/// </summary>
	public partial interface IDiagnosticStorageConditionNeeds : IDiagnosticCapabilityElement, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
	{
		/// <summary>
		/// contained attribute InitialStatus [0..1]
		///
		/// The initial status of the storage condition. If this attribute is not existing the initial status is not defined.
		/// </summary>
		StorageConditionStatusEnum InitialStatus { get; set; }
		/// <summary>
		/// This flag records whether InitialStatus is present; when it is false, the value of
		/// InitialStatus carries no meaning and the initial status is undefined.
		/// </summary>
		bool HasInitialStatus { get; set; }
	}
}
