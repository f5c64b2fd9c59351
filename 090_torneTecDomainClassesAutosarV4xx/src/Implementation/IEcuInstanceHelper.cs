/*
 * Builds, once and on first read, the metadata record for the IEcuInstance model interface and
 * caches it in a static field. The record links the interfaces it realizes and holds 31 property
 * descriptors, each filled with its names, allowed element types, multiplicity, split settings,
 * binding time and life-cycle status. Every realized interface and every element type is taken
 * from another helper's TypeDescriptor, so reading this property also builds those helpers'
 * descriptors on first use. All work sits inside the null check, so later reads return the same
 * object without rebuilding it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Holds no instance state; its single static property is the entry point that other helpers
	/// and callers use to get the IEcuInstance descriptor.
	/// </summary>
	public class IEcuInstanceHelper
	{
		/// <summary>
		/// Cached descriptor; it stays null until the first read of TypeDescriptor and then keeps
		/// the fully populated object for the rest of the process.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Lazy getter that returns the shared descriptor, creating and filling it on the first
		/// call only; callers may keep the returned reference because the same object is handed out
		/// on each later call.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The whole build runs only while the cache is empty; once it is assigned, every
				// later read skips straight to the return.
				if (IEcuInstanceHelper._typeDescriptor == null)
				{
					// The field is assigned before any population step, so a nested read of this
					// same property during the build finds a non-null value and gets the partly
					// filled object back instead of starting the build again.
					IEcuInstanceHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcuInstance));
					// XsdName keeps the interface spelling "IEcuInstance", while QualifiedName
					// below uses the role spelling "EcuInstance" that prefixes every property's
					// QualifiedName in this descriptor.
					IEcuInstanceHelper._typeDescriptor.XsdName = "IEcuInstance";
					IEcuInstanceHelper._typeDescriptor.QualifiedName = "EcuInstance";
					IEcuInstanceHelper._typeDescriptor.Description = "ECUInstances are used to define the ECUs used in the topology. The type of the ECU is defined by a reference to an ECU specified with the ECU resource description.";
					// Flags the described type as an interface, matching the typeof(IEcuInstance)
					// passed to the constructor.
					IEcuInstanceHelper._typeDescriptor.IsInterface = true;
					IEcuInstanceHelper._typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself first among its realized interfaces; this read
					// re-enters the getter, which returns the cached object assigned earlier
					// rather than recursing, so the list holds a reference to the descriptor being
					// built.
					IEcuInstanceHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstanceHelper.TypeDescriptor);
					// The remaining entries come from other helpers, and each read builds that
					// helper's descriptor on first use; the chain runs from FibexElement through
					// PackageableElement, CollectableElement, Identifiable,
					// MultilanguageReferrable, Referrable and AutosarReferrableObject down to
					// AutosarObject, followed by HasVariationPoint.
					IEcuInstanceHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
					IEcuInstanceHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					IEcuInstanceHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					IEcuInstanceHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					IEcuInstanceHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					IEcuInstanceHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					IEcuInstanceHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					// This base descriptor is taken from the Foundation implementation namespace,
					// unlike the other realized interfaces, which come from the V4xx namespace.
					IEcuInstanceHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IEcuInstanceHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// One local variable is reused for every property; each AddNew call hands back
					// the next entry, and all assignments after it until the next AddNew fill only
					// that entry.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescr;
					// Property blocks run in ordinal order of Name, from
					// AssociatedComIPduGroupRefs to WakeUpOverBusSupported; keeping that order
					// makes it easy to see where a new block belongs.
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// Three names describe each property: Name is the PascalCase member form with
					// a Refs or Ref suffix for references, XsdName is the upper-case hyphenated
					// form, and QualifiedName is the role prefixed by "EcuInstance.", for example
					// "EcuInstance.associatedComIPduGroup" becomes AssociatedComIPduGroupRefs and
					// ASSOCIATED-COM-I-PDU-GROUP-REFS.
					propertyDescr.Name = "AssociatedComIPduGroupRefs";
					propertyDescr.XsdName = "ASSOCIATED-COM-I-PDU-GROUP-REFS";
					propertyDescr.QualifiedName = "EcuInstance.associatedComIPduGroup";
					propertyDescr.Description = "With this reference it is possible to identify which ISignalIPduGroups are applicable for which CommunicationConnector/ ECU. Only top level ISignalIPduGroups shall be referenced by an EcuInstance. If an ISignalIPduGroup contains other ISignalIPduGroups than these contained ISignalIPduGroups shall not be referenced by the EcuInstance. Contained ISignalIPduGroups are associated to an EcuInstance via the top level ISignalIPduGroup.";
					// The element type of a reference list is a reference helper's descriptor,
					// here the ISignalIPduGroup object reference, rather than the descriptor of
					// the referenced element itself.
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalIPduGroupObjectRefHelper.TypeDescriptor);
					// A lower multiplicity of 0 makes the property optional; every property in
					// this descriptor uses 0.
					propertyDescr.LowerMultiplicity = 0;
					// int.MaxValue stands for an unbounded upper multiplicity, so the list may
					// hold any number of entries; single-valued properties use 1 instead.
					propertyDescr.UpperMultiplicity = int.MaxValue;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "AssociatedConsumedProvidedServiceInstanceGroups";
					propertyDescr.XsdName = "ASSOCIATED-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS";
					propertyDescr.QualifiedName = "EcuInstance.associatedConsumedProvidedServiceInstanceGroup";
					propertyDescr.Description = "With this reference it is possible to identify which ConsumedProvidedServiceInstanceGroups are applicable for which ECUInstance. This property was modified due to atpVariation (DirectedAssociationPattern).";
					// Entries of this list are conditional reference wrappers around a service
					// instance group, which is why the split key below reaches into a
					// consumedProvidedServiceInstanceGroup path and a variationPoint.
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConsumedProvidedServiceInstanceGroupRefConditionalHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = int.MaxValue;
					// Marked splitable, so its entries carry a split key; the references at 31 and
					// 52 are not marked and set no key.
					propertyDescr.IsSplitable = true;
					// The split key is a comma-separated list of two paths under the role name:
					// the referenced group and the variation point's shortLabel.
					propertyDescr.Splitkey = "associatedConsumedProvidedServiceInstanceGroup.consumedProvidedServiceInstanceGroup, associatedConsumedProvidedServiceInstanceGroup.variationPoint.shortLabel";
					// Latest binding time "postBuild" is set only on the properties marked
					// splitable that also carry a variation point in their split key; the proxy
					// list at 209 is splitable but sets no binding time.
					propertyDescr.LatestBindingTime = "postBuild";
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "AssociatedPdurIPduGroupRefs";
					propertyDescr.XsdName = "ASSOCIATED-PDUR-I-PDU-GROUP-REFS";
					propertyDescr.QualifiedName = "EcuInstance.associatedPdurIPduGroup";
					propertyDescr.Description = "With this reference it is possible to identify which PduR IPdu Groups are applicable for which CommunicationConnector/ ECU.";
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPdurIPduGroupObjectRefHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = int.MaxValue;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// Kept in the descriptor although its life-cycle status below is "removed", so
					// the property stays described next to the valid ones and is told apart only
					// by that status.
					propertyDescr.Name = "CanTpAddressRefs";
					propertyDescr.XsdName = "CAN-TP-ADDRESS-REFS";
					propertyDescr.QualifiedName = "EcuInstance.canTpAddress";
					propertyDescr.Description = "Please note that this reference is deprecated and will be removed in future. A Tp Address can be assigned to an ECU without an existing TP Configuration. If TpNodes are described this reference shall not be used. [LifeCycleStatus = REMOVED!!!]";
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanTpAddressObjectRefHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = int.MaxValue;
					// "removed" is one of four life-cycle values used in this descriptor, together
					// with "valid", "draft" and "candidate"; the Description text repeats the same
					// status in its trailing bracket.
					propertyDescr.LifeCycleStatus = "removed";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// No element type descriptor is added for this property, unlike the reference
					// and element properties; the blocks from here through the wake-up flag at the
					// end that add none all use multiplicity 0 to 1.
					propertyDescr.Name = "ChannelSynchronousWakeup";
					propertyDescr.XsdName = "CHANNEL-SYNCHRONOUS-WAKEUP";
					propertyDescr.QualifiedName = "EcuInstance.channelSynchronousWakeup";
					propertyDescr.Description = "If this parameter is available and set to true, then all available channels will be woken up as soon as at least one channel wakeup occurs. If PNCs are configured, then all PNCs will be requested upon a channel wakeup.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "ClientIdRange";
					propertyDescr.XsdName = "CLIENT-ID-RANGE";
					propertyDescr.QualifiedName = "EcuInstance.clientIdRange";
					propertyDescr.Description = "Restriction of the Client Identifier for this Ecu to an allowed range of numerical values. The Client Identifier of the transaction handle is generated by the client RTE for inter-Ecu Client/Server communication.";
					// A single optional element whose type comes from IClientIdRangeHelper, so it
					// is 0 to 1 rather than a list.
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientIdRangeHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// The gateway, Rx and Tx time-base properties share the same 0 to 1 shape and
					// differ only in their names and descriptions.
					propertyDescr.Name = "ComConfigurationGwTimeBase";
					propertyDescr.XsdName = "COM-CONFIGURATION-GW-TIME-BASE";
					propertyDescr.QualifiedName = "EcuInstance.comConfigurationGwTimeBase";
					propertyDescr.Description = "The period between successive calls to Com_MainFunctionRouteSignals of the AUTOSAR COM module in seconds.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "ComConfigurationRxTimeBase";
					propertyDescr.XsdName = "COM-CONFIGURATION-RX-TIME-BASE";
					propertyDescr.QualifiedName = "EcuInstance.comConfigurationRxTimeBase";
					propertyDescr.Description = "The period between successive calls to Com_MainFunctionRx of the AUTOSAR COM module in seconds.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "ComConfigurationTxTimeBase";
					propertyDescr.XsdName = "COM-CONFIGURATION-TX-TIME-BASE";
					propertyDescr.QualifiedName = "EcuInstance.comConfigurationTxTimeBase";
					propertyDescr.Description = "The period between successive calls to Com_MainFunctionTx of the AUTOSAR COM module in seconds.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// Name and XsdName write "Mdt", while the QualifiedName keeps the upper-case
					// "MDT" of the role name.
					propertyDescr.Name = "ComEnableMdtForCyclicTransmission";
					propertyDescr.XsdName = "COM-ENABLE-MDT-FOR-CYCLIC-TRANSMISSION";
					propertyDescr.QualifiedName = "EcuInstance.comEnableMDTForCyclicTransmission";
					propertyDescr.Description = "Enables for the Com module of this EcuInstance the minimum delay time monitoring for cyclic and repeated transmissions (TransmissionModeTiming has cyclicTiming assigned or eventControlledTiming with numberOfRepetitions &gt; 0).";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "CommControllers";
					propertyDescr.XsdName = "COMM-CONTROLLERS";
					propertyDescr.QualifiedName = "EcuInstance.commController";
					propertyDescr.Description = "CommunicationControllers of the ECU.";
					// This list accepts seven controller kinds, each added as its own type
					// descriptor, so a controller of any of them can sit in the same list.
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanCommunicationControllerHelper.TypeDescriptor);
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetCommunicationControllerHelper.TypeDescriptor);
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayCommunicationControllerHelper.TypeDescriptor);
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinMasterHelper.TypeDescriptor);
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinSlaveHelper.TypeDescriptor);
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITtcanCommunicationControllerHelper.TypeDescriptor);
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedCommunicationControllerHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = int.MaxValue;
					propertyDescr.IsSplitable = true;
					// Owned controllers are split by their own shortName together with the
					// variation point's shortLabel, unlike the reference key at 48, which goes
					// through the referenced group.
					propertyDescr.Splitkey = "commController.shortName, commController.variationPoint.shortLabel";
					propertyDescr.LatestBindingTime = "postBuild";
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "Connectors";
					propertyDescr.XsdName = "CONNECTORS";
					propertyDescr.QualifiedName = "EcuInstance.connector";
					propertyDescr.Description = "All channels controlled by a single controller.";
					// Connectors take six type descriptors; LIN has one connector type here, while
					// the controller list above has separate master and slave types.
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanCommunicationConnectorHelper.TypeDescriptor);
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetCommunicationConnectorHelper.TypeDescriptor);
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayCommunicationConnectorHelper.TypeDescriptor);
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinCommunicationConnectorHelper.TypeDescriptor);
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITtcanCommunicationConnectorHelper.TypeDescriptor);
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedCommunicationConnectorHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = int.MaxValue;
					propertyDescr.IsSplitable = true;
					// The same two-path key shape as the controllers: the element's shortName,
					// then its variation point's shortLabel.
					propertyDescr.Splitkey = "connector.shortName, connector.variationPoint.shortLabel";
					propertyDescr.LatestBindingTime = "postBuild";
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// Single value with no element type and status "removed"; the diagnostic
					// properties block below has the same status but does name an element type.
					propertyDescr.Name = "DiagnosticAddress";
					propertyDescr.XsdName = "DIAGNOSTIC-ADDRESS";
					propertyDescr.QualifiedName = "EcuInstance.diagnosticAddress";
					propertyDescr.Description = "An ECU specific ID for responses of diagnostic routines. [LifeCycleStatus = REMOVED!!!]";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "removed";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "DiagnosticProps";
					propertyDescr.XsdName = "DIAGNOSTIC-PROPS";
					propertyDescr.QualifiedName = "EcuInstance.diagnosticProps";
					propertyDescr.Description = "This represents the diagnostic-related properties of an entire ECU. [LifeCycleStatus = REMOVED!!!]";
					// Element type comes from IDiagnosticEcuPropsHelper; the entry is at most one
					// and is marked "removed" below.
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEcuPropsHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "removed";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "DltConfig";
					propertyDescr.XsdName = "DLT-CONFIG";
					propertyDescr.QualifiedName = "EcuInstance.dltConfig";
					propertyDescr.Description = "Describes the Dlt configuration on this EcuInstance.";
					// Single optional element whose type is supplied by IDltConfigHelper.
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltConfigHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "DoIpConfig";
					propertyDescr.XsdName = "DO-IP-CONFIG";
					propertyDescr.QualifiedName = "EcuInstance.doIpConfig";
					propertyDescr.Description = "DoIp configuration on this EcuInstance. [LifeCycleStatus = DRAFT!!!]";
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpConfigHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					// "draft" is used only for this property in the descriptor; its Description
					// carries the matching bracket note.
					propertyDescr.LifeCycleStatus = "draft";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// The doubled "ss" in Name and XsdName is kept as written; the QualifiedName
					// role is "ecuInstanceProps".
					propertyDescr.Name = "EcuInstancePropss";
					propertyDescr.XsdName = "ECU-INSTANCE-PROPSS";
					propertyDescr.QualifiedName = "EcuInstance.ecuInstanceProps";
					propertyDescr.Description = "Additional properties of the EcuInstance that may vary in different Variants of the Ecu. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1. [LifeCycleStatus = REMOVED!!!]";
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstancePropsHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					// Unbounded even though the role holds props, matching the multiplicity the
					// Description gives for this role.
					propertyDescr.UpperMultiplicity = int.MaxValue;
					propertyDescr.IsSplitable = true;
					// The first path of this key is the role itself rather than a shortName,
					// followed by the variation point's shortLabel.
					propertyDescr.Splitkey = "ecuInstanceProps, ecuInstanceProps.variationPoint.shortLabel";
					propertyDescr.LatestBindingTime = "postBuild";
					// Combines splitting, a post-build binding time and status "removed"; it is
					// the only removed property that is also splitable.
					propertyDescr.LifeCycleStatus = "removed";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "EcuTaskProxyRefs";
					propertyDescr.XsdName = "ECU-TASK-PROXY-REFS";
					propertyDescr.QualifiedName = "EcuInstance.ecuTaskProxy";
					propertyDescr.Description = "Reference to OsTaskProxies assigned to the EcuInstance.";
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOsTaskProxyObjectRefHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = int.MaxValue;
					propertyDescr.IsSplitable = true;
					// The key is just the role name, with no variation point path, and no latest
					// binding time is set for this list.
					propertyDescr.Splitkey = "ecuTaskProxy";
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// Single optional value with no element type descriptor.
					propertyDescr.Name = "EthSwitchPortGroupDerivation";
					propertyDescr.XsdName = "ETH-SWITCH-PORT-GROUP-DERIVATION";
					propertyDescr.QualifiedName = "EcuInstance.ethSwitchPortGroupDerivation";
					propertyDescr.Description = "Defines whether the derivation of SwitchPortGroups based on VLAN and/or CouplingPort.pncMapping shall be performed for this EcuInstance. If not defined the derivation shall not be done.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "FirewallRuleRefs";
					propertyDescr.XsdName = "FIREWALL-RULE-REFS";
					propertyDescr.QualifiedName = "EcuInstance.firewallRule";
					propertyDescr.Description = "Firewall rules defined in the context of an EcuInstance. [LifeCycleStatus = CANDIDATE!!!]";
					// Element type is the reference helper for state-dependent firewalls, so the
					// list holds references rather than owned firewall elements.
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStateDependentFirewallObjectRefHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = int.MaxValue;
					// "candidate" is used only here, alongside the bracket note in the
					// Description.
					propertyDescr.LifeCycleStatus = "candidate";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "Partitions";
					propertyDescr.XsdName = "PARTITIONS";
					propertyDescr.QualifiedName = "EcuInstance.partition";
					propertyDescr.Description = "Optional definition of Partitions within an Ecu.";
					// An unbounded list of owned partitions that sets no split key.
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuPartitionHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = int.MaxValue;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// This and the next three PN/PNC blocks are single optional values with no
					// element type descriptor.
					propertyDescr.Name = "PnResetTime";
					propertyDescr.XsdName = "PN-RESET-TIME";
					propertyDescr.QualifiedName = "EcuInstance.pnResetTime";
					propertyDescr.Description = "Specifies the runtime of the reset timer in seconds. This reset time is valid for the reset of PN requests in the EIRA and in the ERA.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "PncNmRequest";
					propertyDescr.XsdName = "PNC-NM-REQUEST";
					propertyDescr.QualifiedName = "EcuInstance.pncNmRequest";
					propertyDescr.Description = "Defines if this EcuInstance shall request Nm on all its PhysicalChannels which have Nm variant set to FULL each time a PNC is requested.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "PncPrepareSleepTimer";
					propertyDescr.XsdName = "PNC-PREPARE-SLEEP-TIMER";
					propertyDescr.QualifiedName = "EcuInstance.pncPrepareSleepTimer";
					propertyDescr.Description = "Time in seconds the PNC state machine shall wait in PNC_PREPARE_SLEEP.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "PncSynchronousWakeup";
					propertyDescr.XsdName = "PNC-SYNCHRONOUS-WAKEUP";
					propertyDescr.QualifiedName = "EcuInstance.pncSynchronousWakeup";
					propertyDescr.Description = "If this parameter is available and set to true then all available PNCs will be woken up as soon as a channel wakeup occurs. This is ensured by adding all PNCs to all channel wakeup sources during upstream mapping.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// The Description holds escaped quotes and inline asterisks as plain text; it
					// is stored as given and not parsed here.
					propertyDescr.Name = "SleepModeSupported";
					propertyDescr.XsdName = "SLEEP-MODE-SUPPORTED";
					propertyDescr.QualifiedName = "EcuInstance.sleepModeSupported";
					propertyDescr.Description = "Specifies whether the ECU instance may be put to a \"low power mode\" * true: sleep mode is supported * false: sleep mode is not supported Note: This flag may only be set to \"true\" if the feature is supported by both hardware and basic software.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "TcpIpIcmpPropsRef";
					propertyDescr.XsdName = "TCP-IP-ICMP-PROPS-REF";
					propertyDescr.QualifiedName = "EcuInstance.tcpIpIcmpProps";
					propertyDescr.Description = "EcuInstance specific ICMP (Internet Control Message Protocol) attributes";
					// The two TcpIp properties are single references, each added through its own
					// object reference helper.
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpIcmpPropsObjectRefHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "TcpIpPropsRef";
					propertyDescr.XsdName = "TCP-IP-PROPS-REF";
					propertyDescr.QualifiedName = "EcuInstance.tcpIpProps";
					propertyDescr.Description = "EcuInstance specific TcpIp Stack attributes.";
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpPropsObjectRefHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "TpAddressRefs";
					propertyDescr.XsdName = "TP-ADDRESS-REFS";
					propertyDescr.QualifiedName = "EcuInstance.tpAddress";
					propertyDescr.Description = "Please note that this reference is deprecated and will be removed in future. A Tp Address can be assigned to an ECU without an existing TP Configuration. If TpNodes are described this reference shall not be used. [LifeCycleStatus = REMOVED!!!]";
					// Same Description text and "removed" status as CanTpAddressRefs, but the
					// element type is the general TP address reference helper.
					propertyDescr.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpAddressObjectRefHelper.TypeDescriptor);
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = int.MaxValue;
					propertyDescr.LifeCycleStatus = "removed";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescr.Name = "V2XSupported";
					// The digit in the name is written as its own hyphen-separated segment in the
					// XsdName, giving V-2-X.
					propertyDescr.XsdName = "V-2-X-SUPPORTED";
					propertyDescr.QualifiedName = "EcuInstance.v2xSupported";
					propertyDescr.Description = "This attribute is used to control the existence of the V2X stack on the given EcuInstance.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
					propertyDescr = IEcuInstanceHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// Last property block; after it the descriptor is complete and the cache check
					// above stops any further builds.
					propertyDescr.Name = "WakeUpOverBusSupported";
					propertyDescr.XsdName = "WAKE-UP-OVER-BUS-SUPPORTED";
					propertyDescr.QualifiedName = "EcuInstance.wakeUpOverBusSupported";
					propertyDescr.Description = "Driver support for wakeup over Bus.";
					propertyDescr.LowerMultiplicity = 0;
					propertyDescr.UpperMultiplicity = 1;
					propertyDescr.LifeCycleStatus = "valid";
				}
				// Returns the cached object in both cases, whether it was built during this call
				// or on an earlier one.
				return IEcuInstanceHelper._typeDescriptor;
			}
		}
	}
}
