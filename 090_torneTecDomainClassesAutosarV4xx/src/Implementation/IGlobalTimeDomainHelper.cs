/*
 * Builds a single type descriptor on first request and caches it; the descriptor tells the
 * metadata layer how the GlobalTimeDomain interface is shaped. It holds the interface's XSD and
 * qualified names, the interface descriptors it realizes, and one property descriptor per role.
 * Each property descriptor carries its names, allowed element types, multiplicity, optional split
 * settings and life-cycle status. Other helpers are linked in by reading their static
 * TypeDescriptor properties, so building this descriptor may build theirs too. The field is set
 * before it is filled, so cyclic reads get back the same partly built object instead of recursing,
 * including the read that comes back through IGlobalTimeDomainObjectRefHelper.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

/// <summary>
/// <para>This represents the ability to define a global time domain.</para>
/// </summary>
public class IGlobalTimeDomainHelper
{
	/// <summary>
	/// Cache for the descriptor. It stays null until the first read of TypeDescriptor and then
	/// holds the one instance handed to every later reader.
	/// </summary>
	private static ITypeDescriptor _typeDescriptor;
	/// <summary>
	/// <para>This property returns a type descriptor.</para>
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		// The getter is the only place the descriptor is created. Every caller gets the same
		// object, so a change made through one caller is seen by all.
		get {
			// The build below runs only on a read that finds the cache still null. Later reads go
			// straight to the return.
			if (_typeDescriptor == (ITypeDescriptor) null) {
				// The field is assigned before anything is added, and this is what ends recursion.
				// The self-reference in the realized-interface list and the cycle through
				// IGlobalTimeDomainObjectRefHelper both find a non-null field and get this
				// instance back.
				_typeDescriptor = new TypeDescriptor(typeof(IGlobalTimeDomain));
				_typeDescriptor.XsdName = "IGlobalTimeDomain";
				_typeDescriptor.QualifiedName = "GlobalTimeDomain";
				_typeDescriptor.Description = "This represents the ability to define a global time domain.";
				_typeDescriptor.IsInterface = true;
				// The type itself is valid, even though several of its properties further down are
				// marked removed.
				_typeDescriptor.LifeCycleStatus = "valid";
				// The realized-interface list starts with this type's own descriptor. Because the
				// field is already set, this recursive getter call returns the object being built,
				// so the descriptor lists itself.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeDomainHelper.TypeDescriptor);
				// The remaining entries are descriptors of the other interfaces this type
				// realizes. Each helper getter may build its own descriptor on first use, so these
				// lines can start construction in many other helper classes.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				// Each AddNew call yields a property descriptor that is then filled in place. The
				// 23 properties are added in alphabetical order of Name, from
				// CommunicationClusterRefs to SyncLossTimeout, and new ones should keep that
				// order.
				IPropertyDescriptor IFPDE_1 = _typeDescriptor.PropertyDescriptors.AddNew();
				// Name, XsdName and QualifiedName are spelled differently:
				// CommunicationClusterRefs, COMMUNICATION-CLUSTER-REFS and
				// GlobalTimeDomain.communicationCluster. Renaming a role means keeping all three
				// in step by hand.
				IFPDE_1.Name = "CommunicationClusterRefs";
				IFPDE_1.XsdName = "COMMUNICATION-CLUSTER-REFS";
				IFPDE_1.QualifiedName = "GlobalTimeDomain.communicationCluster";
				IFPDE_1.Description = "This represents the collection of CommunicationClusters that shall implement the GlobalTimeDomain in terms of communication of global time information. [LifeCycleStatus = REMOVED!!!]";
				// This reference role is typed by an object-reference descriptor, not by the
				// target type's descriptor.
				IFPDE_1.TypeDescriptors.Add(ICommunicationClusterObjectRefHelper.TypeDescriptor);
				IFPDE_1.LowerMultiplicity = 0;
				// Int32.MaxValue serves as the open upper bound, so with a lower bound of 0 this
				// role accepts any number of entries, including none. Single-valued roles below
				// use 0..1 instead.
				IFPDE_1.UpperMultiplicity = Int32.MaxValue;
				// Removed roles still get a full descriptor. Like every removed role in this list,
				// this one has no split key and no binding time.
				IFPDE_1.LifeCycleStatus = "removed";
				IPropertyDescriptor IFPDE_2 = _typeDescriptor.PropertyDescriptors.AddNew();
				// Plain values such as this one add no TypeDescriptors entry. Only the roles whose
				// values are elements or references name the types they allow.
				IFPDE_2.Name = "DebounceTime";
				IFPDE_2.XsdName = "DEBOUNCE-TIME";
				IFPDE_2.QualifiedName = "GlobalTimeDomain.debounceTime";
				IFPDE_2.Description = "Defines the minimum amount of time between two time sync messages are transmitted.";
				IFPDE_2.LowerMultiplicity = 0;
				// A lower bound of 0 with an upper bound of 1 makes the value optional and single.
				IFPDE_2.UpperMultiplicity = 1;
				IFPDE_2.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_3 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_3.Name = "DomainId";
				IFPDE_3.XsdName = "DOMAIN-ID";
				IFPDE_3.QualifiedName = "GlobalTimeDomain.domainId";
				IFPDE_3.Description = "This represents the ID of the GlobalTimeDomain used in the network messages sent on behalf of global time management.";
				IFPDE_3.LowerMultiplicity = 0;
				IFPDE_3.UpperMultiplicity = 1;
				IFPDE_3.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_4 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_4.Name = "FollowUpTimeoutValue";
				IFPDE_4.XsdName = "FOLLOW-UP-TIMEOUT-VALUE";
				IFPDE_4.QualifiedName = "GlobalTimeDomain.followUpTimeoutValue";
				IFPDE_4.Description = "Rx timeout for the follow-up message. This is only relevant for selected bus systems Unit:seconds [LifeCycleStatus = REMOVED!!!]";
				IFPDE_4.LowerMultiplicity = 0;
				IFPDE_4.UpperMultiplicity = 1;
				IFPDE_4.LifeCycleStatus = "removed";
				IPropertyDescriptor IFPDE_5 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_5.Name = "Gateways";
				IFPDE_5.XsdName = "GATEWAYS";
				IFPDE_5.QualifiedName = "GlobalTimeDomain.gateway";
				IFPDE_5.Description = "A GlobalTimeGateway may exist in the context of a GlobalTimeDomain to actively update the global time information as it is routed from one GlobalTimeDomain to another.";
				// Gateways accept only elements described by IGlobalTimeGatewayHelper.
				IFPDE_5.TypeDescriptors.Add(IGlobalTimeGatewayHelper.TypeDescriptor);
				IFPDE_5.LowerMultiplicity = 0;
				IFPDE_5.UpperMultiplicity = Int32.MaxValue;
				// Splitable roles also get a Splitkey and a LatestBindingTime. All seven of them
				// in this descriptor are valid, have an unbounded upper multiplicity and use
				// postBuild.
				IFPDE_5.IsSplitable = true;
				// The split key has two comma-separated parts. The first is the path that
				// identifies an entry, here the gateway short name; the second is the short label
				// of that entry's variation point.
				IFPDE_5.Splitkey = "gateway.shortName, gateway.variationPoint.shortLabel";
				IFPDE_5.LatestBindingTime = "postBuild";
				IFPDE_5.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_6 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_6.Name = "GlobalTimeCorrectionProps";
				IFPDE_6.XsdName = "GLOBAL-TIME-CORRECTION-PROPS";
				IFPDE_6.QualifiedName = "GlobalTimeDomain.globalTimeCorrectionProps";
				IFPDE_6.Description = "Defintion of attributes for rate and offset correction.";
				IFPDE_6.TypeDescriptors.Add(IGlobalTimeCorrectionPropsHelper.TypeDescriptor);
				IFPDE_6.LowerMultiplicity = 0;
				IFPDE_6.UpperMultiplicity = 1;
				IFPDE_6.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_7 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_7.Name = "GlobalTimeDomainPropertys";
				IFPDE_7.XsdName = "GLOBAL-TIME-DOMAIN-PROPERTYS";
				IFPDE_7.QualifiedName = "GlobalTimeDomain.globalTimeDomainProperty";
				IFPDE_7.Description = "Additional properties of the GlobalTimeDomain. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
				// An entry may be of any of the three element types whose helpers are listed here.
				IFPDE_7.TypeDescriptors.Add(ICanGlobalTimeDomainPropsHelper.TypeDescriptor);
				IFPDE_7.TypeDescriptors.Add(IEthGlobalTimeDomainPropsHelper.TypeDescriptor);
				IFPDE_7.TypeDescriptors.Add(IFrGlobalTimeDomainPropsHelper.TypeDescriptor);
				IFPDE_7.LowerMultiplicity = 0;
				IFPDE_7.UpperMultiplicity = Int32.MaxValue;
				IFPDE_7.IsSplitable = true;
				IFPDE_7.Splitkey = "globalTimeDomainProperty, globalTimeDomainProperty.variationPoint.shortLabel";
				IFPDE_7.LatestBindingTime = "postBuild";
				IFPDE_7.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_8 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_8.Name = "GlobalTimeDomainProps";
				IFPDE_8.XsdName = "GLOBAL-TIME-DOMAIN-PROPS";
				IFPDE_8.QualifiedName = "GlobalTimeDomain.globalTimeDomainProps";
				IFPDE_8.Description = "Additional properties of the GlobalTimeDomain This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = REMOVED!!!]";
				// GlobalTimeDomainProps is marked removed and lists the same three element types
				// as GlobalTimeDomainPropertys above. It is limited to 0..1, while the valid role
				// is unbounded and splitable.
				IFPDE_8.TypeDescriptors.Add(ICanGlobalTimeDomainPropsHelper.TypeDescriptor);
				IFPDE_8.TypeDescriptors.Add(IEthGlobalTimeDomainPropsHelper.TypeDescriptor);
				IFPDE_8.TypeDescriptors.Add(IFrGlobalTimeDomainPropsHelper.TypeDescriptor);
				IFPDE_8.LowerMultiplicity = 0;
				IFPDE_8.UpperMultiplicity = 1;
				IFPDE_8.LifeCycleStatus = "removed";
				IPropertyDescriptor IFPDE_9 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_9.Name = "GlobalTimeMasters";
				IFPDE_9.XsdName = "GLOBAL-TIME-MASTERS";
				IFPDE_9.QualifiedName = "GlobalTimeDomain.globalTimeMaster";
				IFPDE_9.Description = "This represents the single master of a GlobalTimeDomain. A GlobalTimeDomain may have no GlobalTimeDomain.master, e.g. when it gets its time from a GPS receiver. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
				// Four alternative master types are allowed. The removed Master property further
				// down lists the same four with an upper bound of 1.
				IFPDE_9.TypeDescriptors.Add(IGlobalTimeCanMasterHelper.TypeDescriptor);
				IFPDE_9.TypeDescriptors.Add(IGlobalTimeEthMasterHelper.TypeDescriptor);
				IFPDE_9.TypeDescriptors.Add(IGlobalTimeFrMasterHelper.TypeDescriptor);
				IFPDE_9.TypeDescriptors.Add(IUserDefinedGlobalTimeMasterHelper.TypeDescriptor);
				IFPDE_9.LowerMultiplicity = 0;
				IFPDE_9.UpperMultiplicity = Int32.MaxValue;
				IFPDE_9.IsSplitable = true;
				IFPDE_9.Splitkey = "globalTimeMaster.shortName, globalTimeMaster.variationPoint.shortLabel";
				IFPDE_9.LatestBindingTime = "postBuild";
				IFPDE_9.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_10 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_10.Name = "GlobalTimePduRef";
				IFPDE_10.XsdName = "GLOBAL-TIME-PDU-REF";
				IFPDE_10.QualifiedName = "GlobalTimeDomain.globalTimePdu";
				IFPDE_10.Description = "This PDU will be taken to transmit the global time information from a GlobalTimeMaster to a the associated GlobalTimeSlaves. [LifeCycleStatus = REMOVED!!!]";
				// GlobalTimePduRef and the GlobalTimePduTriggeringRef that follows are single,
				// removed references. The valid PduTriggerings role instead uses a conditional
				// reference type and allows many entries.
				IFPDE_10.TypeDescriptors.Add(IGeneralPurposePduObjectRefHelper.TypeDescriptor);
				IFPDE_10.LowerMultiplicity = 0;
				IFPDE_10.UpperMultiplicity = 1;
				IFPDE_10.LifeCycleStatus = "removed";
				IPropertyDescriptor IFPDE_11 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_11.Name = "GlobalTimePduTriggeringRef";
				IFPDE_11.XsdName = "GLOBAL-TIME-PDU-TRIGGERING-REF";
				IFPDE_11.QualifiedName = "GlobalTimeDomain.globalTimePduTriggering";
				IFPDE_11.Description = "This PduTriggering will be taken to transmit the global time information from a GlobalTimeMaster to a the associated GlobalTimeSlaves. [LifeCycleStatus = REMOVED!!!]";
				IFPDE_11.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
				IFPDE_11.LowerMultiplicity = 0;
				IFPDE_11.UpperMultiplicity = 1;
				IFPDE_11.LifeCycleStatus = "removed";
				IPropertyDescriptor IFPDE_12 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_12.Name = "GlobalTimeSubDomains";
				IFPDE_12.XsdName = "GLOBAL-TIME-SUB-DOMAINS";
				IFPDE_12.QualifiedName = "GlobalTimeDomain.globalTimeSubDomain";
				IFPDE_12.Description = "By this means it is possible to create a hierarchy of subDomains where one global time domain can declare one or more other global time domains as its subDomains. This property was modified due to atpVariation (DirectedAssociationPattern).";
				// Sub-domains are held through a conditional reference type. Each entry carries
				// its own variation point, which the second part of the split key names.
				IFPDE_12.TypeDescriptors.Add(IGlobalTimeDomainRefConditionalHelper.TypeDescriptor);
				IFPDE_12.LowerMultiplicity = 0;
				IFPDE_12.UpperMultiplicity = Int32.MaxValue;
				IFPDE_12.IsSplitable = true;
				// Here the first split-key part is the referenced domain itself rather than a
				// short name.
				IFPDE_12.Splitkey = "globalTimeSubDomain.globalTimeDomain, globalTimeSubDomain.variationPoint.shortLabel";
				IFPDE_12.LatestBindingTime = "postBuild";
				IFPDE_12.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_13 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_13.Name = "IcvFreshnessValueId";
				IFPDE_13.XsdName = "ICV-FRESHNESS-VALUE-ID";
				IFPDE_13.QualifiedName = "GlobalTimeDomain.icvFreshnessValueId";
				IFPDE_13.Description = "This attribute defines the Id of the Freshness Value for the Integrity Check Value (ICV) calculation and verification.";
				IFPDE_13.LowerMultiplicity = 0;
				IFPDE_13.UpperMultiplicity = 1;
				IFPDE_13.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_14 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_14.Name = "IcvSecureComPropss";
				IFPDE_14.XsdName = "ICV-SECURE-COM-PROPSS";
				IFPDE_14.QualifiedName = "GlobalTimeDomain.icvSecureComProps";
				IFPDE_14.Description = "Reference to a SecureComProps definition to be used for the Integrity Check Value (ICV) calculation and verification. This property was modified due to atpVariation (DirectedAssociationPattern).";
				// Like the sub-domain role, the secure-com reference is conditional, so each entry
				// has its own variation point for splitting.
				IFPDE_14.TypeDescriptors.Add(ISecOcSecureComPropsRefConditionalHelper.TypeDescriptor);
				IFPDE_14.LowerMultiplicity = 0;
				IFPDE_14.UpperMultiplicity = Int32.MaxValue;
				IFPDE_14.IsSplitable = true;
				IFPDE_14.Splitkey = "icvSecureComProps.secOcSecureComProps, icvSecureComProps.variationPoint.shortLabel";
				IFPDE_14.LatestBindingTime = "postBuild";
				IFPDE_14.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_15 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_15.Name = "Master";
				IFPDE_15.XsdName = "MASTER";
				IFPDE_15.QualifiedName = "GlobalTimeDomain.master";
				IFPDE_15.Description = "This represents the single master of a GlobalTimeDomain. A GlobalTimeDomain may have no GlobalTimeDomain.master, e.g. when it gets its time from a GPS receiver. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = REMOVED!!!]";
				IFPDE_15.TypeDescriptors.Add(IGlobalTimeCanMasterHelper.TypeDescriptor);
				IFPDE_15.TypeDescriptors.Add(IGlobalTimeEthMasterHelper.TypeDescriptor);
				IFPDE_15.TypeDescriptors.Add(IGlobalTimeFrMasterHelper.TypeDescriptor);
				IFPDE_15.TypeDescriptors.Add(IUserDefinedGlobalTimeMasterHelper.TypeDescriptor);
				IFPDE_15.LowerMultiplicity = 0;
				IFPDE_15.UpperMultiplicity = 1;
				IFPDE_15.LifeCycleStatus = "removed";
				IPropertyDescriptor IFPDE_16 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_16.Name = "MaxProgressionMismatchThreshold";
				IFPDE_16.XsdName = "MAX-PROGRESSION-MISMATCH-THRESHOLD";
				IFPDE_16.QualifiedName = "GlobalTimeDomain.maxProgressionMismatchThreshold";
				IFPDE_16.Description = "This attribute defines the maximum allowed difference between local time and fallback time of the time base in seconds.";
				IFPDE_16.LowerMultiplicity = 0;
				IFPDE_16.UpperMultiplicity = 1;
				IFPDE_16.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_17 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_17.Name = "NetworkSegmentId";
				IFPDE_17.XsdName = "NETWORK-SEGMENT-ID";
				IFPDE_17.QualifiedName = "GlobalTimeDomain.networkSegmentId";
				IFPDE_17.Description = "Defines the numerical identification of a GlobalTime sub domain.";
				// Unlike DomainId, this identifier is typed by its own element descriptor rather
				// than being a plain value.
				IFPDE_17.TypeDescriptors.Add(INetworkSegmentIdentificationHelper.TypeDescriptor);
				IFPDE_17.LowerMultiplicity = 0;
				IFPDE_17.UpperMultiplicity = 1;
				IFPDE_17.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_18 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_18.Name = "OffsetTimeDomainRef";
				IFPDE_18.XsdName = "OFFSET-TIME-DOMAIN-REF";
				IFPDE_18.QualifiedName = "GlobalTimeDomain.offsetTimeDomain";
				IFPDE_18.Description = "Reference to a synchronized time domain this offset time domain is based on. The reference source is the offset time domain. The reference target is the synchronized time domain. [LifeCycleStatus = REMOVED!!!]";
				// This reference leads back to the GlobalTimeDomain type through
				// IGlobalTimeDomainObjectRefHelper, whose Dest property reads this getter again.
				// The cache already holds the object being built, so that nested read returns at
				// once.
				IFPDE_18.TypeDescriptors.Add(IGlobalTimeDomainObjectRefHelper.TypeDescriptor);
				IFPDE_18.LowerMultiplicity = 0;
				IFPDE_18.UpperMultiplicity = 1;
				IFPDE_18.LifeCycleStatus = "removed";
				IPropertyDescriptor IFPDE_19 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_19.Name = "PduTriggerings";
				IFPDE_19.XsdName = "PDU-TRIGGERINGS";
				IFPDE_19.QualifiedName = "GlobalTimeDomain.pduTriggering";
				IFPDE_19.Description = "This PduTriggering will be taken to transmit the global time information from a GlobalTimeMaster to a the associated GlobalTimeSlaves. This property was modified due to atpVariation (DirectedAssociationPattern).";
				IFPDE_19.TypeDescriptors.Add(IPduTriggeringRefConditionalHelper.TypeDescriptor);
				IFPDE_19.LowerMultiplicity = 0;
				IFPDE_19.UpperMultiplicity = Int32.MaxValue;
				IFPDE_19.IsSplitable = true;
				IFPDE_19.Splitkey = "pduTriggering.pduTriggering, pduTriggering.variationPoint.shortLabel";
				IFPDE_19.LatestBindingTime = "postBuild";
				IFPDE_19.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_20 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_20.Name = "Slaves";
				IFPDE_20.XsdName = "SLAVES";
				IFPDE_20.QualifiedName = "GlobalTimeDomain.slave";
				IFPDE_20.Description = "This represents the collections of slaves of the GlobalTimeDomain. A GlobalTimeDomain may have no GlobalTimeDomain.slaves, e.g. when it propagates its time directly to sub domains.";
				// Slaves accept four alternative slave types, matching the four master types
				// accepted by GlobalTimeMasters.
				IFPDE_20.TypeDescriptors.Add(IGlobalTimeCanSlaveHelper.TypeDescriptor);
				IFPDE_20.TypeDescriptors.Add(IGlobalTimeEthSlaveHelper.TypeDescriptor);
				IFPDE_20.TypeDescriptors.Add(IGlobalTimeFrSlaveHelper.TypeDescriptor);
				IFPDE_20.TypeDescriptors.Add(IUserDefinedGlobalTimeSlaveHelper.TypeDescriptor);
				IFPDE_20.LowerMultiplicity = 0;
				IFPDE_20.UpperMultiplicity = Int32.MaxValue;
				IFPDE_20.IsSplitable = true;
				IFPDE_20.Splitkey = "slave.shortName, slave.variationPoint.shortLabel";
				IFPDE_20.LatestBindingTime = "postBuild";
				IFPDE_20.LifeCycleStatus = "valid";
				IPropertyDescriptor IFPDE_21 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_21.Name = "SubDomainRefs";
				IFPDE_21.XsdName = "SUB-DOMAIN-REFS";
				IFPDE_21.QualifiedName = "GlobalTimeDomain.subDomain";
				IFPDE_21.Description = "By this means it is possible to create a hierarchy of subDomains where one global time domain can declare one or more other global time domains as its subDomains. [LifeCycleStatus = REMOVED!!!]";
				// SubDomainRefs is marked removed and uses plain object references. The valid
				// GlobalTimeSubDomains role holds its entries through conditional references.
				IFPDE_21.TypeDescriptors.Add(IGlobalTimeDomainObjectRefHelper.TypeDescriptor);
				IFPDE_21.LowerMultiplicity = 0;
				IFPDE_21.UpperMultiplicity = Int32.MaxValue;
				IFPDE_21.LifeCycleStatus = "removed";
				IPropertyDescriptor IFPDE_22 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_22.Name = "SyncLossThreshold";
				IFPDE_22.XsdName = "SYNC-LOSS-THRESHOLD";
				IFPDE_22.QualifiedName = "GlobalTimeDomain.syncLossThreshold";
				// The removed threshold and the valid SyncLossTimeout that follows are both plain
				// optional single values.
				IFPDE_22.Description = "This represents the minimum delta between the time value in two sync messages for which the sync loss flag is set. [LifeCycleStatus = REMOVED!!!]";
				IFPDE_22.LowerMultiplicity = 0;
				IFPDE_22.UpperMultiplicity = 1;
				IFPDE_22.LifeCycleStatus = "removed";
				IPropertyDescriptor IFPDE_23 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_23.Name = "SyncLossTimeout";
				IFPDE_23.XsdName = "SYNC-LOSS-TIMEOUT";
				IFPDE_23.QualifiedName = "GlobalTimeDomain.syncLossTimeout";
				IFPDE_23.Description = "This attribute describes the timeout for the situation that the time synchronization gets lost in the scope of the time domain.";
				IFPDE_23.LowerMultiplicity = 0;
				IFPDE_23.UpperMultiplicity = 1;
				IFPDE_23.LifeCycleStatus = "valid";

			}
			// This returns the cached object. During a build, a nested read from another helper
			// also lands here and receives the descriptor with only the properties added so far.
			return _typeDescriptor;
		}
	}
}
}
