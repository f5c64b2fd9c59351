using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// System mapping that groups every software-to-hardware and communication mapping collection.
	/// </summary>
	public interface ISystemMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
	{
		/// <summary>
		/// This is the container of the mappings to the AppOsTaskProxies.
		/// </summary>
		IAppOsTaskProxyToEcuTaskProxyMappingCollection AppOsTaskProxyToEcuTaskProxyMappings { get; }

		/// <summary>
		/// This is the container of the mappings to the ApplicationPartitions.
		/// </summary>
		IApplicationPartitionToEcuPartitionMappingCollection ApplicationPartitionToEcuPartitionMappings { get; }

		/// <summary>
		/// This is the container of mappings for ComManagerInstanes.
		/// </summary>
		IComManagementMappingCollection ComManagementMappings { get; }

		/// <summary>
		/// This is the container of mappings between CryptoServiceMappings.
		/// </summary>
		ISystemMapping_CryptoServiceMappingsCollection CryptoServiceMappings { get; }

		/// <summary>
		/// This is the container of mappings of data.
		/// </summary>
		ISystemMapping_DataMappingsCollection DataMappings { get; }

		/// <summary>
		/// This is the container of mappings between DdsCpISignals and DdsCpTopics.
		/// </summary>
		IDdsCpISignalToDdsTopicMappingCollection DdsISignalToTopicMappings { get; }

		/// <summary>
		/// This is the container of mappings between CommunicationResources and AtomicSwComponentTypes or swComponentPrototypes, which contains the resource need of the component type.
		/// </summary>
		IEcuMappingCollection EcuResourceMappings { get; }

		/// <summary>
		/// This is the container of the mappings to the J1939Controllers.
		/// </summary>
		IJ1939ControllerApplicationToJ1939NmNodeMappingCollection J1939ControllerApplicationToJ1939NmNodeMappings { get; }

		/// <summary>
		/// This is the container of additional mapping constraints.
		/// </summary>
		ISystemMapping_MappingConstraintsCollection MappingConstraints { get; }

		/// <summary>
		/// This is the container of the mappings to the PNControllers.
		/// </summary>
		IPncMappingCollection PncMappings { get; }

		/// <summary>
		/// This is the container of mappings between PortElements and communication resources.
		/// </summary>
		IPortElementToCommunicationResourceMappingCollection PortElementToComResourceMappings { get; }

		/// <summary>
		/// This is the container of EcuResourceESTimation.
		/// </summary>
		IEcuResourceEstimationCollection ResourceEstimations { get; }

		/// <summary>
		/// This is the container of mappings between SoftwareClusterResources and ApplicationPartitions.
		/// </summary>
		ICpSoftwareClusterResourceToApplicationPartitionMappingCollection ResourceToApplicationPartitionMappings { get; }

		/// <summary>
		/// This is the container of RteEvent separations.
		/// </summary>
		IRteEventInSystemSeparationCollection RteEventSeparations { get; }

		/// <summary>
		/// This is the container of mappings of RteEvents to OsTaskProxies.
		/// </summary>
		IRteEventInSystemToOsTaskProxyMappingCollection RteEventToOsTaskProxyMappings { get; }

		/// <summary>
		/// This is the container of SwComponent signal path mappings.
		/// </summary>
		ISystemMapping_SignalPathConstraintsCollection SignalPathConstraints { get; }

		/// <summary>
		/// This is the container of mappings between SoftwareClusters and ApplicationPartitions.
		/// </summary>
		ICpSoftwareClusterToApplicationPartitionMappingCollection SoftwareClusterToApplicationPartitionMappings { get; }

		/// <summary>
		/// This is the container of mappings between SoftwareClusters and CommunicationResources and ExecutionResources.
		/// </summary>
		ICpSoftwareClusterToResourceMappingCollection SoftwareClusterToResourceMappings { get; }

		/// <summary>
		/// This is the container of mappings between SoftwareClusters and ECUs.
		/// </summary>
		ICpSoftwareClusterToEcuInstanceMappingCollection SwClusterMappings { get; }

		/// <summary>
		/// This is the container of mappings between SwComponentTypes and Implementations.
		/// </summary>
		ISwcToImplMappingCollection SwImplMappings { get; }

		/// <summary>
		/// This is the container of mappings between SWComponentTypes and ExecutionResources.
		/// </summary>
		ISwcToEcuMappingCollection SwMappings { get; }

		/// <summary>
		/// This is the container of the mappings to the ApplicationPartitions.
		/// </summary>
		ISwcToApplicationPartitionMappingCollection SwcToApplicationPartitionMappings { get; }

		/// <summary>
		/// This is the container of mappings between SystemSignalGroups and communication resources.
		/// </summary>
		ISystemSignalGroupToCommunicationResourceMappingCollection SystemSignalGroupToComResourceMappings { get; }

		/// <summary>
		/// This is the container of mappings between SystemSignals and communication resources.
		/// </summary>
		ISystemSignalToCommunicationResourceMappingCollection SystemSignalToComResourceMappings { get; }
	}
}
