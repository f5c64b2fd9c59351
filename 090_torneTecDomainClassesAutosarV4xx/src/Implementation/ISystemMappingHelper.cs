/*
 * Builds, on first read, one static ITypeDescriptor that describes the ISystemMapping interface as
 * metadata: its XSD and qualified names, its description text, the interfaces it realizes and 24
 * list-valued properties. The getter creates the descriptor, stores it in the static field at
 * once, and only then fills it in, so later reads return that same object. Each property block
 * gets a fresh entry from PropertyDescriptors.AddNew and sets its names, allowed element types,
 * multiplicity and, for most, split and binding-time data. Element types come from other helpers'
 * TypeDescriptor getters, which this getter reads while it runs.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Holds no instance state; all of its data is the lazily built descriptor reached through the
	/// static TypeDescriptor property.
	/// </summary>
	public class ISystemMappingHelper
	{
		/// <summary>
		/// Cache for the descriptor. It is null until the first read of TypeDescriptor, and it is
		/// assigned before any of its contents are filled in.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Returns the cached descriptor, building and populating it on the first call only; every
		/// later call skips the whole block and returns the stored reference.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read passes this test. After that, the field is non-null and the
				// population code below never runs again for this field.
				if(_typeDescriptor == null)
				{
					// Assigning the field before filling it matters. Any read of this getter
					// during construction, including the one a few lines below, sees a non-null
					// field and gets this partly filled object back instead of starting a second
					// build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISystemMapping));
					// The XSD name and the qualified name differ here: the first carries the
					// interface-style name, the second the plain model name that prefixes every
					// property's qualified name below, for example SystemMapping.dataMapping.
					_typeDescriptor.XsdName = "ISystemMapping";
					_typeDescriptor.QualifiedName = "SystemMapping";
					// The text is stored verbatim, including its begin and end restrict markers
					// for CP and AP; nothing here parses or strips those markers.
					_typeDescriptor.Description = @"begin restrict to CP The system mapping aggregates all mapping aspects (mapping of SW components to ECUs, mapping of data elements to signals, and mapping constraints). end restrict to CP begin restrict to AP The system mapping aggregates all mapping aspects that are relevant in the System Description. end restrict to AP";
					// Marks the described type as an interface, which fits the
					// typeof(ISystemMapping) passed to the constructor above.
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself as a realized interface. This re-enters the
					// getter, but the field was already set above, so the call returns the same
					// object rather than recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISystemMappingHelper.TypeDescriptor);
					// Each of these reads another helper's static descriptor and appends it. The
					// list ends up with seven entries in the order written, this type's own
					// descriptor first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						// Each property sits in its own brace block, so the local propDescr can be
						// redeclared per block. AddNew appends a new entry to PropertyDescriptors,
						// which keeps the properties in the order of these blocks, alphabetical by
						// Name.
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "AppOsTaskProxyToEcuTaskProxyMappings";
						// Three naming forms are kept side by side: a plural PascalCase Name, an
						// upper-case hyphenated XSD element name, and a singular lower-camel
						// qualified name under SystemMapping.
						propDescr.XsdName = "APP-OS-TASK-PROXY-TO-ECU-TASK-PROXY-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.appOsTaskProxyToEcuTaskProxyMapping";
						propDescr.Description = @"Mapping of an OsTaskProxy that was created in the context of a SwComponent to an OsTaskProxy that was created in the context of an Ecu.";
						// Only one element type is allowed for this list, the descriptor of the
						// task-proxy mapping helper.
						propDescr.TypeDescriptors.Add(IAppOsTaskProxyToEcuTaskProxyMappingHelper.TypeDescriptor);
						// Lower 0 and upper int.MaxValue allow the list to be empty or to hold any
						// practical number of entries. Every property in this getter uses these
						// same bounds.
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						// Unlike most blocks below, this one sets no IsSplitable, Splitkey or
						// LatestBindingTime; it leaves whatever defaults AddNew's descriptor
						// carries.
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "ApplicationPartitionToEcuPartitionMappings";
						propDescr.XsdName = "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.applicationPartitionToEcuPartitionMapping";
						propDescr.Description = @"Mapping of ApplicationPartitions to EcuPartitions";
						propDescr.TypeDescriptors.Add(IApplicationPartitionToEcuPartitionMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						// Marks the list as splitable; the Splitkey below gives the
						// comma-separated paths that go with that flag.
						propDescr.IsSplitable = true;
						// The key pairs the element's shortName with its
						// variationPoint.shortLabel. Both paths begin with the singular role name
						// from the qualified name.
						propDescr.Splitkey = @"applicationPartitionToEcuPartitionMapping.shortName, applicationPartitionToEcuPartitionMapping.variationPoint.shortLabel";
						// The binding time is one of three strings used in this getter: postBuild,
						// systemDesignTime and preCompileTime.
						propDescr.LatestBindingTime = "postBuild";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "ComManagementMappings";
						propDescr.XsdName = "COM-MANAGEMENT-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.comManagementMapping";
						propDescr.Description = @"Mappings between Mode Management PortGroups and communication channels.";
						// One element type again; compare the crypto and data blocks below, which
						// register several.
						propDescr.TypeDescriptors.Add(IComManagementMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"comManagementMapping.shortName, comManagementMapping.variationPoint.shortLabel";
						// This property uses systemDesignTime where the two before it use
						// postBuild.
						propDescr.LatestBindingTime = "systemDesignTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "CryptoServiceMappings";
						propDescr.XsdName = "CRYPTO-SERVICE-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.cryptoServiceMapping";
						propDescr.Description = @"This aggregation represents the collection of crypto service mappings in the context of the enclosing SystemMapping.";
						// Two element types are registered, so an entry in this list may be
						// described by either the SecOc or the Tls crypto mapping descriptor.
						propDescr.TypeDescriptors.Add(ISecOcCryptoServiceMappingHelper.TypeDescriptor);
						propDescr.TypeDescriptors.Add(ITlsCryptoServiceMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						// Same shortName plus variationPoint.shortLabel key shape as the other
						// named mappings.
						propDescr.Splitkey = @"cryptoServiceMapping.shortName, cryptoServiceMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "postBuild";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "DataMappings";
						propDescr.XsdName = "DATA-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.dataMapping";
						propDescr.Description = @"The data mappings defined.";
						// This list accepts six element types, the most of any property here: two
						// client-server, three sender-receiver and one trigger mapping descriptor.
						propDescr.TypeDescriptors.Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor);
						propDescr.TypeDescriptors.Add(IClientServerToSignalMappingHelper.TypeDescriptor);
						propDescr.TypeDescriptors.Add(ISenderReceiverCompositeElementToSignalMappingHelper.TypeDescriptor);
						propDescr.TypeDescriptors.Add(ISenderReceiverToSignalGroupMappingHelper.TypeDescriptor);
						propDescr.TypeDescriptors.Add(ISenderReceiverToSignalMappingHelper.TypeDescriptor);
						propDescr.TypeDescriptors.Add(ITriggerToSignalMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						// This key begins with the bare role name dataMapping rather than
						// dataMapping.shortName. The same bare form is used for
						// ddsISignalToTopicMapping, mappingConstraint, pncMapping,
						// resourceEstimation and signalPathConstraint.
						propDescr.Splitkey = @"dataMapping, dataMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "postBuild";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "DdsISignalToTopicMappings";
						propDescr.XsdName = "DDS-I-SIGNAL-TO-TOPIC-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.ddsISignalToTopicMapping";
						// The description text carries its own candidate marker, and the
						// LifeCycleStatus set at the end of this block matches it.
						propDescr.Description = @"Collection of DdsISignalToDdsTopicMappings. [LifeCycleStatus = CANDIDATE!!!]";
						propDescr.TypeDescriptors.Add(IDdsCpISignalToDdsTopicMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"ddsISignalToTopicMapping, ddsISignalToTopicMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "postBuild";
						// This is the only property in the getter whose LifeCycleStatus is
						// candidate; every other property, and the type itself, is valid.
						propDescr.LifeCycleStatus = "candidate";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "EcuResourceMappings";
						propDescr.XsdName = "ECU-RESOURCE-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.ecuResourceMapping";
						propDescr.Description = @"Mapping of hardware related topology elements onto their counterpart definitions in the ECU Resource Template. atpVariation: The ECU Resource type might be variable.";
						// The element type comes from the ECU mapping helper, not from a helper
						// named after EcuResourceMapping, so the Name and the element type's name
						// differ.
						propDescr.TypeDescriptors.Add(IEcuMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"ecuResourceMapping.shortName, ecuResourceMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "systemDesignTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "J1939ControllerApplicationToJ1939NmNodeMappings";
						// The XSD name splits the digits off as J-1939 in both places, unlike the
						// Name and the qualified name, which keep J1939 as one word.
						propDescr.XsdName = "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.j1939ControllerApplicationToJ1939NmNodeMapping";
						propDescr.Description = @"Mapping of a J1939ControllerApplication to a J1939NmNode.";
						propDescr.TypeDescriptors.Add(IJ1939ControllerApplicationToJ1939NmNodeMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						// Like the first block, this one sets no split or binding-time data.
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "MappingConstraints";
						propDescr.XsdName = "MAPPING-CONSTRAINTS";
						propDescr.QualifiedName = "SystemMapping.mappingConstraint";
						propDescr.Description = @"Constraints that limit the mapping freedom for the mapping of SW components to ECUs.";
						// Three element types are registered for constraints: clustering,
						// separation and SWC-to-ECU mapping constraint descriptors.
						propDescr.TypeDescriptors.Add(IComponentClusteringHelper.TypeDescriptor);
						propDescr.TypeDescriptors.Add(IComponentSeparationHelper.TypeDescriptor);
						propDescr.TypeDescriptors.Add(ISwcToEcuMappingConstraintHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						// Bare role name key, as in the data mappings block.
						propDescr.Splitkey = @"mappingConstraint, mappingConstraint.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "systemDesignTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "PncMappings";
						propDescr.XsdName = "PNC-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.pncMapping";
						propDescr.Description = @"Mappings between Virtual Function Clusters and Partial Network Clusters.";
						// One element type; the key below uses the bare pncMapping form.
						propDescr.TypeDescriptors.Add(IPncMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"pncMapping, pncMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "systemDesignTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "PortElementToComResourceMappings";
						propDescr.XsdName = "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.portElementToComResourceMapping";
						propDescr.Description = @"maps a communication resource to CP Software Clusters";
						// The element type name spells out Communication, while the property's
						// Name shortens it to Com.
						propDescr.TypeDescriptors.Add(IPortElementToCommunicationResourceMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"portElementToComResourceMapping.shortName, portElementToComResourceMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "postBuild";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "ResourceEstimations";
						propDescr.XsdName = "RESOURCE-ESTIMATIONS";
						propDescr.QualifiedName = "SystemMapping.resourceEstimation";
						// The description speaks of zero or one per ECU instance, but the bounds
						// set here are the same 0 to int.MaxValue as every other property; the
						// descriptor holds no per-ECU count.
						propDescr.Description = @"Resource estimations for this set of mappings, zero or one per ECU instance. atpVariation: Used ECUs are variable.";
						propDescr.TypeDescriptors.Add(IEcuResourceEstimationHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						// Bare role name key again, with the systemDesignTime binding time below.
						propDescr.Splitkey = @"resourceEstimation, resourceEstimation.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "systemDesignTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "ResourceToApplicationPartitionMappings";
						propDescr.XsdName = "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.resourceToApplicationPartitionMapping";
						propDescr.Description = @"Maps a Software Cluster resource to an Application Partition to restrict the usage.";
						// The element type here is a CpSoftwareCluster resource mapping
						// descriptor, while the property's Name starts only with Resource.
						propDescr.TypeDescriptors.Add(ICpSoftwareClusterResourceToApplicationPartitionMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"resourceToApplicationPartitionMapping.shortName, resourceToApplicationPartitionMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "systemDesignTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						// This block and the next set no split or binding-time data, as with the
						// first and the J1939 blocks; they are the four properties without those
						// fields.
						propDescr.Name = "RteEventSeparations";
						propDescr.XsdName = "RTE-EVENT-SEPARATIONS";
						propDescr.QualifiedName = "SystemMapping.rteEventSeparation";
						propDescr.Description = @"Separation constraint that limits the mapping freedom for the mapping of RteEvents to OsTasks in the System context.";
						propDescr.TypeDescriptors.Add(IRteEventInSystemSeparationHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "RteEventToOsTaskProxyMappings";
						propDescr.XsdName = "RTE-EVENT-TO-OS-TASK-PROXY-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.rteEventToOsTaskProxyMapping";
						propDescr.Description = @"Constraint that enforces a mapping of RteEvent to a particular OsTask in the System context.";
						// Single element type: the RteEvent-in-system to OsTaskProxy mapping
						// descriptor.
						propDescr.TypeDescriptors.Add(IRteEventInSystemToOsTaskProxyMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "SignalPathConstraints";
						propDescr.XsdName = "SIGNAL-PATH-CONSTRAINTS";
						propDescr.QualifiedName = "SystemMapping.signalPathConstraint";
						propDescr.Description = @"Constraints that limit the mapping freedom for the mapping of data elements to signals.";
						// Four element types are allowed here: common, forbidden, permissible and
						// separate signal path descriptors.
						propDescr.TypeDescriptors.Add(ICommonSignalPathHelper.TypeDescriptor);
						propDescr.TypeDescriptors.Add(IForbiddenSignalPathHelper.TypeDescriptor);
						propDescr.TypeDescriptors.Add(IPermissibleSignalPathHelper.TypeDescriptor);
						propDescr.TypeDescriptors.Add(ISeparateSignalPathHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						// Bare role name key, the last of the six properties that use that form.
						propDescr.Splitkey = @"signalPathConstraint, signalPathConstraint.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "systemDesignTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "SoftwareClusterToApplicationPartitionMappings";
						propDescr.XsdName = "SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.softwareClusterToApplicationPartitionMapping";
						propDescr.Description = @"The mapping of ApplicationPartitions to a CpSoftwareCluster.";
						// Element type is the CpSoftwareCluster to ApplicationPartition mapping
						// descriptor, paired below with a shortName-based key.
						propDescr.TypeDescriptors.Add(ICpSoftwareClusterToApplicationPartitionMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"softwareClusterToApplicationPartitionMapping.shortName, softwareClusterToApplicationPartitionMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "systemDesignTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "SoftwareClusterToResourceMappings";
						propDescr.XsdName = "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.softwareClusterToResourceMapping";
						propDescr.Description = @"maps a service resource to CP Software Clusters";
						propDescr.TypeDescriptors.Add(ICpSoftwareClusterToResourceMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"softwareClusterToResourceMapping.shortName, softwareClusterToResourceMapping.variationPoint.shortLabel";
						// This property and the two SW mapping properties after the next one use
						// preCompileTime, the third binding-time value in this getter.
						propDescr.LatestBindingTime = "preCompileTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "SwClusterMappings";
						propDescr.XsdName = "SW-CLUSTER-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.swClusterMapping";
						propDescr.Description = @"The mappings of SW cluster to ECUs.";
						// The element type is the CpSoftwareCluster to EcuInstance mapping
						// descriptor, while the Name uses the shorter SwCluster.
						propDescr.TypeDescriptors.Add(ICpSoftwareClusterToEcuInstanceMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"swClusterMapping.shortName, swClusterMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "systemDesignTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "SwImplMappings";
						propDescr.XsdName = "SW-IMPL-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.swImplMapping";
						propDescr.Description = @"The mappings of AtomicSoftwareComponent Instances to Implementations. atpVariation: Derived, because SwcToEcuMapping is variable.";
						// Element type is the SWC-to-implementation mapping descriptor; the key
						// below uses shortName and the binding time is preCompileTime.
						propDescr.TypeDescriptors.Add(ISwcToImplMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"swImplMapping.shortName, swImplMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "preCompileTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "SwMappings";
						propDescr.XsdName = "SW-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.swMapping";
						propDescr.Description = @"The mappings of SW components to ECUs. atpVariation: SWC shall be mapped to other ECUs.";
						// Element type is the SWC-to-ECU mapping descriptor, distinct from the
						// SWC-to-ECU mapping constraint used under MappingConstraints.
						propDescr.TypeDescriptors.Add(ISwcToEcuMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"swMapping.shortName, swMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "preCompileTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "SwcToApplicationPartitionMappings";
						propDescr.XsdName = "SWC-TO-APPLICATION-PARTITION-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.swcToApplicationPartitionMapping";
						propDescr.Description = @"Allows to map a given SwComponentPrototype to a formally defined partition at a point in time when the corresponding EcuInstance is not yet known or defined.";
						propDescr.TypeDescriptors.Add(ISwcToApplicationPartitionMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"swcToApplicationPartitionMapping.shortName, swcToApplicationPartitionMapping.variationPoint.shortLabel";
						// This is the last property in the getter with postBuild.
						propDescr.LatestBindingTime = "postBuild";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "SystemSignalGroupToComResourceMappings";
						propDescr.XsdName = "SYSTEM-SIGNAL-GROUP-TO-COM-RESOURCE-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.systemSignalGroupToComResourceMapping";
						propDescr.Description = @"Mapping of a communication resource to a SystemSignalGroup.";
						// The element type name spells out Communication, while the Name uses
						// ComResource, matching the signal mapping block below.
						propDescr.TypeDescriptors.Add(ISystemSignalGroupToCommunicationResourceMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						propDescr.Splitkey = @"systemSignalGroupToComResourceMapping.shortName, systemSignalGroupToComResourceMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "systemDesignTime";
						propDescr.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescr.Name = "SystemSignalToComResourceMappings";
						propDescr.XsdName = "SYSTEM-SIGNAL-TO-COM-RESOURCE-MAPPINGS";
						propDescr.QualifiedName = "SystemMapping.systemSignalToComResourceMapping";
						propDescr.Description = @"Mapping of a communication resource to a SystemSignal.";
						propDescr.TypeDescriptors.Add(ISystemSignalToCommunicationResourceMappingHelper.TypeDescriptor);
						propDescr.LowerMultiplicity = 0;
						propDescr.UpperMultiplicity = int.MaxValue;
						propDescr.IsSplitable = true;
						// Last property block; after it PropertyDescriptors holds 24 entries in
						// the order of the blocks above.
						propDescr.Splitkey = @"systemSignalToComResourceMapping.shortName, systemSignalToComResourceMapping.variationPoint.shortLabel";
						propDescr.LatestBindingTime = "systemDesignTime";
						propDescr.LifeCycleStatus = "valid";
					}
				}
				// Returns the cached reference on every call; on the first call this is the object
				// just populated above.
				return _typeDescriptor;
			}
		}
	}
}
