/*
 * Builds, on first use, metadata descriptors for five IEEE 1722 transport interfaces: a
 * connection, an object reference to a connection, a conditional wrapper around that reference, a
 * CRF connection and an obsolete Ethernet frame. Each helper class keeps one static descriptor,
 * created lazily by its TypeDescriptor getter. The descriptor records the described type, its
 * names in three forms, a description, a life-cycle status, the interfaces it realizes, and one
 * property descriptor per member with multiplicity and status. The helpers reach each other
 * through these getters: the conditional wrapper points at the object reference, whose targets
 * include the CRF connection, which lists the connection among its realized interfaces. No call
 * order is needed, because reading any getter builds whatever descriptors it reaches that were not
 * built yet.
 */
using System;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   
    //------------------------------------------------------------------------------
    
    public class IIeee1722TpConnectionHelper
    {
        /// <summary>
        /// Cached descriptor, null until TypeDescriptor is first read. It is assigned only inside
        /// the null branch, so all later callers share that one instance.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Returns the connection interface descriptor, building it completely on the first read
        /// and returning the cached object on every later read.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read enters this block; every later read goes straight to the
                // return below.
                if (_typeDescriptor == null)
                {
                    // The field is set before any other helper getter is called. When the
                    // self-entry a few lines below reads this getter again, it sees a non-null
                    // field and gets this same, still unfinished object back instead of recursing
                    // without end.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(V4xx.IIeee1722TpConnection));
                    _typeDescriptor.XsdName = "IIeee1722TpConnection";
                    // QualifiedName uses the upper-case IEEE spelling, which is also the prefix of
                    // every property QualifiedName in this descriptor, while XsdName repeats the
                    // interface name.
                    _typeDescriptor.QualifiedName = "IEEE1722TpConnection";
                    _typeDescriptor.Description = "Definition of the IEEE1722Tp protocol.";
                    _typeDescriptor.IsInterface = true;
                    // Life-cycle status is stored as a lower-case string; this file uses the
                    // values valid, candidate and obsolete.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // The realized list starts with the descriptor itself, so the type counts
                    // among its own realized interfaces. The other entries are further interfaces
                    // listed one by one, and reading each getter builds that helper's descriptor
                    // if it does not exist yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    //------  Create property descriptors  ------
                    
                    var communicationDirection = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Each AddNew call gives back a new property descriptor belonging to this
                    // type, which the following lines fill in. The properties are added in
                    // alphabetical order of Name.
                    communicationDirection.Name = "CommunicationDirection";
                    communicationDirection.XsdName = "COMMUNICATION-DIRECTION";
                    communicationDirection.QualifiedName = "IEEE1722TpConnection.communicationDirection";
                    // The bracketed note in the text repeats the candidate status set three lines
                    // below. Properties whose status is valid, such as VlanPriority, carry no such
                    // note.
                    communicationDirection.Description = "Communication Direction of the IEEE1722TpConnection. [LifeCycleStatus = CANDIDATE!!!]";
                    // A lower bound of 0 with an upper bound of 1 makes the property optional and
                    // single-valued; most properties in this file use this pair.
                    communicationDirection.LowerMultiplicity = 0;
                    communicationDirection.UpperMultiplicity = 1;
                    communicationDirection.LifeCycleStatus = "candidate";
                    
                    var destinationMacAddress = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Several optional single-valued properties such as this one add no entry to
                    // TypeDescriptors; only the two reference-like properties of this type do.
                    destinationMacAddress.Name = "DestinationMacAddress";
                    destinationMacAddress.XsdName = "DESTINATION-MAC-ADDRESS";
                    destinationMacAddress.QualifiedName = "IEEE1722TpConnection.destinationMacAddress";
                    destinationMacAddress.Description = "Optional definition of the destination MAC address for this stream. If no given then macAddressStreamId is used as destination MAC address. [LifeCycleStatus = CANDIDATE!!!]";
                    destinationMacAddress.LowerMultiplicity = 0;
                    destinationMacAddress.UpperMultiplicity = 1;
                    destinationMacAddress.LifeCycleStatus = "candidate";
                    
                    var globalTimeDomain = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName are plural while QualifiedName keeps the singular role
                    // name. It is the only property of this type whose upper bound is above one.
                    globalTimeDomain.Name = "GlobalTimeDomains";
                    globalTimeDomain.XsdName = "GLOBAL-TIME-DOMAINS";
                    globalTimeDomain.QualifiedName = "IEEE1722TpConnection.globalTimeDomain";
                    globalTimeDomain.Description = "Reference to the GlobalTimeDomain this IEEE1722TpConnection shall be synchronized with. This property was modified due to atpVariation (DirectedAssociationPattern).";
                    // Items of this list are conditional reference wrappers described by another
                    // helper, not plain values, and reading that getter builds its descriptor.
                    globalTimeDomain.TypeDescriptors.Add(IGlobalTimeDomainRefConditionalHelper.TypeDescriptor);
                    globalTimeDomain.LowerMultiplicity = 0;
                    // int.MaxValue serves as the unbounded upper limit, so together with a lower
                    // bound of 0 the list may be empty or hold any number of items.
                    globalTimeDomain.UpperMultiplicity = int.MaxValue;
                    globalTimeDomain.IsSplitable = true;
                    // Splitkey names two comma-separated paths into each item: the referenced
                    // global time domain and the short label of the item's variation point.
                    globalTimeDomain.Splitkey = "globalTimeDomain.globalTimeDomain, globalTimeDomain.variationPoint.shortLabel";
                    // LatestBindingTime is set only on this variant-capable list; no other
                    // property in this file has one.
                    globalTimeDomain.LatestBindingTime = "systemDesignTime";
                    globalTimeDomain.LifeCycleStatus = "valid";
                    
                    var macAddressStreamId = _typeDescriptor.PropertyDescriptors.AddNew();
                    macAddressStreamId.Name = "MacAddressStreamId";
                    macAddressStreamId.XsdName = "MAC-ADDRESS-STREAM-ID";
                    macAddressStreamId.QualifiedName = "IEEE1722TpConnection.macAddressStreamId";
                    macAddressStreamId.Description = "MAC Address part of the Stream Id. [LifeCycleStatus = CANDIDATE!!!]";
                    macAddressStreamId.LowerMultiplicity = 0;
                    macAddressStreamId.UpperMultiplicity = 1;
                    macAddressStreamId.LifeCycleStatus = "candidate";
                    
                    var pduRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pduRef.Name = "PduRef";
                    // Name and XsdName carry a Ref suffix that QualifiedName lacks. The value is
                    // described as a PDU-triggering object reference, not as a PDU.
                    pduRef.XsdName = "PDU-REF";
                    pduRef.QualifiedName = "IEEE1722TpConnection.pdu";
                    pduRef.Description = "Reference to the lower layer Pdu used for the IEEE1722Tp protocol transport. [LifeCycleStatus = CANDIDATE!!!]";
                    // The value type is the object reference described by its own helper, so only
                    // the reference is held here, not the target element.
                    pduRef.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
                    pduRef.LowerMultiplicity = 0;
                    pduRef.UpperMultiplicity = 1;
                    pduRef.LifeCycleStatus = "candidate";
                    
                    var uniqueStreamId = _typeDescriptor.PropertyDescriptors.AddNew();
                    uniqueStreamId.Name = "UniqueStreamId";
                    uniqueStreamId.XsdName = "UNIQUE-STREAM-ID";
                    uniqueStreamId.QualifiedName = "IEEE1722TpConnection.uniqueStreamId";
                    uniqueStreamId.Description = "Unique Id part of the Stream Id. [LifeCycleStatus = CANDIDATE!!!]";
                    uniqueStreamId.LowerMultiplicity = 0;
                    uniqueStreamId.UpperMultiplicity = 1;
                    uniqueStreamId.LifeCycleStatus = "candidate";
                    
                    // This Version descriptor belongs to the connection only; the Ethernet frame
                    // helper builds a separate Version descriptor with its own qualified name.
                    var version = _typeDescriptor.PropertyDescriptors.AddNew();
                    version.Name = "Version";
                    version.XsdName = "VERSION";
                    version.QualifiedName = "IEEE1722TpConnection.version";
                    version.Description = "Version of the IEEE1722TP stream. [LifeCycleStatus = CANDIDATE!!!]";
                    version.LowerMultiplicity = 0;
                    version.UpperMultiplicity = 1;
                    version.LifeCycleStatus = "candidate";
                    
                    var vlanPriority = _typeDescriptor.PropertyDescriptors.AddNew();
                    vlanPriority.Name = "VlanPriority";
                    vlanPriority.XsdName = "VLAN-PRIORITY";
                    vlanPriority.QualifiedName = "IEEE1722TpConnection.vlanPriority";
                    vlanPriority.Description = "Optional definition of the VLAN priority for this stream.";
                    vlanPriority.LowerMultiplicity = 0;
                    vlanPriority.UpperMultiplicity = 1;
                    // VlanPriority is valid while the other single-valued members of this type are
                    // candidates, so its description has no status note.
                    vlanPriority.LifeCycleStatus = "valid";
                    
                }
                // The same object is returned on every read, including reads made during
                // construction through the self-entry above, when it is still being filled.
                return _typeDescriptor;
            }
        }
    }
    
    //------------------------------------------------------------------------------
    
    public class IIeee1722TpConnectionObjectRefHelper
    {
        /// <summary>
        /// Each helper class has its own cached field; this one holds the object reference
        /// descriptor and is filled only once, inside the null branch.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the realized list is built, for the same reason as in the
                    // connection helper: the self-entry below must find the field already filled.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(V4xx.IIeee1722TpConnectionObjectRef));
                    _typeDescriptor.XsdName = "IIeee1722TpConnectionObjectRef";
                    _typeDescriptor.QualifiedName = "Ieee1722TpConnectionRef";
                    // The target kinds named in this text are the same five that the Dest property
                    // accepts below.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     Ieee1722TpAafConnection     Ieee1722TpAcfConnection     Ieee1722TpCrfConnection     Ieee1722TpIidcConnection     Ieee1722TpRvfConnection";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // A reference realizes itself and the generic object-reference and reference
                    // interfaces, but none of the identifiable or packageable interfaces of the
                    // connection.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    //------  Create property descriptors  ------
                    
                    var dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest holds the reference target. It is the only property of this descriptor,
                    // and it has no QualifiedName.
                    dest.Name = "Dest";
                    dest.XsdName = "DEST";
                    dest.Description = "Attribute DEST.";
                    // Five target descriptors are accepted; the plain connection interface is not
                    // one of them. Reading these getters builds those helpers on demand, and the
                    // CRF one in turn builds the connection descriptor through its realized list.
                    dest.TypeDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor);
                    dest.TypeDescriptors.Add(IIeee1722TpAcfConnectionHelper.TypeDescriptor);
                    dest.TypeDescriptors.Add(IIeee1722TpCrfConnectionHelper.TypeDescriptor);
                    dest.TypeDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor);
                    dest.TypeDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make the target mandatory, so a reference
                    // without a destination does not match this descriptor.
                    dest.LowerMultiplicity = 1;
                    dest.UpperMultiplicity = 1;
                    dest.LifeCycleStatus = "valid";
                    
                }
                return _typeDescriptor;
            }
        }
    }
    
    //------------------------------------------------------------------------------
    
    public class IIeee1722TpConnectionRefConditionalHelper
    {
        /// <summary>
        /// Cached descriptor of the conditional wrapper, assigned once on the first read.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the realized list and the property below call other getters, so
                    // the self-entry returns this object rather than recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(V4xx.IIeee1722TpConnectionRefConditional));
                    _typeDescriptor.XsdName = "IIeee1722TpConnectionRefConditional";
                    _typeDescriptor.QualifiedName = "IEEE1722TpConnectionRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // The wrapper realizes itself, the base object interface and the
                    // variation-point interface, which gives it a variation point next to the
                    // single wrapped reference.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    //------  Create property descriptors  ------
                    
                    var ieeeE1722TpConnectionRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The names of this property are used exactly as written, so lookups by Name
                    // or XsdName must use this spelling; QualifiedName here holds only the type
                    // name, with no member part.
                    ieeeE1722TpConnectionRef.Name = "IeeE1722TpConnectionRef";
                    ieeeE1722TpConnectionRef.XsdName = "IEE-E-1722-TP-CONNECTION-REF";
                    ieeeE1722TpConnectionRef.QualifiedName = "IEEE1722TpConnection";
                    // The wrapped value is the object reference from the helper above, whose Dest
                    // in turn limits the reachable connection kinds to five.
                    ieeeE1722TpConnectionRef.TypeDescriptors.Add(IIeee1722TpConnectionObjectRefHelper.TypeDescriptor);
                    // Exactly one reference per wrapper; a wrapper with no reference or with
                    // several does not fit this descriptor.
                    ieeeE1722TpConnectionRef.LowerMultiplicity = 1;
                    ieeeE1722TpConnectionRef.UpperMultiplicity = 1;
                    // The reference counts toward the wrapper's identity. It is the only property
                    // in this file marked this way.
                    ieeeE1722TpConnectionRef.IsIdentityContributor = true;
                    ieeeE1722TpConnectionRef.LifeCycleStatus = "valid";
                    
                }
                return _typeDescriptor;
            }
        }
    }
    
    //------------------------------------------------------------------------------
    
    public class IIeee1722TpCrfConnectionHelper
    {
        /// <summary>
        /// Cached descriptor of the CRF connection, created on the first read of TypeDescriptor and
        /// reused afterwards.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized list is built, so the self-entry below and the
                    // other getters it calls find this field already filled.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(V4xx.IIeee1722TpCrfConnection));
                    _typeDescriptor.XsdName = "IIeee1722TpCrfConnection";
                    _typeDescriptor.QualifiedName = "IEEE1722TpCrfConnection";
                    _typeDescriptor.Description = "AV IEEE1722Tp CRF connection.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // After the self-entry and the AV connection, the list repeats every entry of
                    // the connection helper's list one by one. Realized interfaces are therefore
                    // listed flat here, not reached through the parent descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpCrfConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor);
                    // Reading the connection getter builds that descriptor if nothing has built it
                    // yet; the object reference helper reaches the connection this way through its
                    // CRF target.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    //------  Create property descriptors  ------
                    
                    var baseFrequency = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The CRF-specific properties are added in alphabetical order, like those of
                    // the connection. None of them adds an entry to TypeDescriptors.
                    baseFrequency.Name = "BaseFrequency";
                    baseFrequency.XsdName = "BASE-FREQUENCY";
                    baseFrequency.QualifiedName = "IEEE1722TpCrfConnection.baseFrequency";
                    baseFrequency.Description = "CRF base frequency in Hz. [LifeCycleStatus = CANDIDATE!!!]";
                    baseFrequency.LowerMultiplicity = 0;
                    baseFrequency.UpperMultiplicity = 1;
                    baseFrequency.LifeCycleStatus = "candidate";
                    
                    var crfPull = _typeDescriptor.PropertyDescriptors.AddNew();
                    crfPull.Name = "CrfPull";
                    crfPull.XsdName = "CRF-PULL";
                    crfPull.QualifiedName = "IEEE1722TpCrfConnection.crfPull";
                    // CrfPull and CrfType are valid, so their texts carry no status note, while
                    // the other three CRF properties are candidates and do.
                    crfPull.Description = "Definition of the CRF stream pull value.";
                    crfPull.LowerMultiplicity = 0;
                    crfPull.UpperMultiplicity = 1;
                    crfPull.LifeCycleStatus = "valid";
                    
                    var crfType = _typeDescriptor.PropertyDescriptors.AddNew();
                    crfType.Name = "CrfType";
                    crfType.XsdName = "CRF-TYPE";
                    crfType.QualifiedName = "IEEE1722TpCrfConnection.crfType";
                    crfType.Description = "Definition of the CRF stream type.";
                    crfType.LowerMultiplicity = 0;
                    crfType.UpperMultiplicity = 1;
                    crfType.LifeCycleStatus = "valid";
                    
                    var frameSyncEnabled = _typeDescriptor.PropertyDescriptors.AddNew();
                    frameSyncEnabled.Name = "FrameSyncEnabled";
                    frameSyncEnabled.XsdName = "FRAME-SYNC-ENABLED";
                    frameSyncEnabled.QualifiedName = "IEEE1722TpCrfConnection.frameSyncEnabled";
                    frameSyncEnabled.Description = "Defines whether the \"fs\" (frame sync) shall be enabled. [LifeCycleStatus = CANDIDATE!!!]";
                    frameSyncEnabled.LowerMultiplicity = 0;
                    frameSyncEnabled.UpperMultiplicity = 1;
                    frameSyncEnabled.LifeCycleStatus = "candidate";
                    
                    var timestampInterval = _typeDescriptor.PropertyDescriptors.AddNew();
                    timestampInterval.Name = "TimestampInterval";
                    timestampInterval.XsdName = "TIMESTAMP-INTERVAL";
                    timestampInterval.QualifiedName = "IEEE1722TpCrfConnection.timestampInterval";
                    // The text ties this value to BaseFrequency, but the descriptor records no
                    // link between the two properties; both are independently optional.
                    timestampInterval.Description = "CRF timestamp interval as multiple of the baseFrequency. [LifeCycleStatus = CANDIDATE!!!]";
                    timestampInterval.LowerMultiplicity = 0;
                    timestampInterval.UpperMultiplicity = 1;
                    timestampInterval.LifeCycleStatus = "candidate";
                    
                }
                return _typeDescriptor;
            }
        }
    }
    
    //------------------------------------------------------------------------------
    
    public class IIeee1722TpEthernetFrameHelper
    {
        /// <summary>
        /// Cached descriptor of the Ethernet frame interface, assigned once on the first read.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the realized list is built, so the self-entry below returns this
                    // object instead of recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(V4xx.IIeee1722TpEthernetFrame));
                    _typeDescriptor.XsdName = "IIeee1722TpEthernetFrame";
                    _typeDescriptor.QualifiedName = "Ieee1722TpEthernetFrame";
                    _typeDescriptor.Description = "Ieee1722Tp Ethernet Frame";
                    _typeDescriptor.IsInterface = true;
                    // The whole type is obsolete, and each of its four properties below has the
                    // same status and the matching note in its text.
                    _typeDescriptor.LifeCycleStatus = "obsolete";
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpEthernetFrameHelper.TypeDescriptor);
                    // This list follows the frame line of interfaces: abstract Ethernet frame,
                    // frame and FIBEX element, then the common packageable and referrable
                    // interfaces. It contains no connection descriptor from this file.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEthernetFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    //------  Create property descriptors  ------
                    
                    var relativeRepresentationTime = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Four optional single-valued properties follow, in alphabetical order of
                    // Name, with no TypeDescriptors entries.
                    relativeRepresentationTime.Name = "RelativeRepresentationTime";
                    relativeRepresentationTime.XsdName = "RELATIVE-REPRESENTATION-TIME";
                    relativeRepresentationTime.QualifiedName = "Ieee1722TpEthernetFrame.relativeRepresentationTime";
                    relativeRepresentationTime.Description = "Defines the time when content shall be presented (in seconds). The actual absolute time is creation time plus relative presentation time [LifeCycleStatus = OBSOLETE!!!]";
                    relativeRepresentationTime.LowerMultiplicity = 0;
                    relativeRepresentationTime.UpperMultiplicity = 1;
                    relativeRepresentationTime.LifeCycleStatus = "obsolete";
                    
                    var streamIdentifier = _typeDescriptor.PropertyDescriptors.AddNew();
                    streamIdentifier.Name = "StreamIdentifier";
                    streamIdentifier.XsdName = "STREAM-IDENTIFIER";
                    streamIdentifier.QualifiedName = "Ieee1722TpEthernetFrame.streamIdentifier";
                    streamIdentifier.Description = "IEEE 1722 stream identifier. [LifeCycleStatus = OBSOLETE!!!]";
                    streamIdentifier.LowerMultiplicity = 0;
                    streamIdentifier.UpperMultiplicity = 1;
                    streamIdentifier.LifeCycleStatus = "obsolete";
                    
                    var subType = _typeDescriptor.PropertyDescriptors.AddNew();
                    subType.Name = "SubType";
                    subType.XsdName = "SUB-TYPE";
                    subType.QualifiedName = "Ieee1722TpEthernetFrame.subType";
                    subType.Description = "Protocol type. [LifeCycleStatus = OBSOLETE!!!]";
                    subType.LowerMultiplicity = 0;
                    subType.UpperMultiplicity = 1;
                    subType.LifeCycleStatus = "obsolete";
                    
                    // Same Name and XsdName as the connection's Version, but a separate
                    // descriptor; the QualifiedName prefix tells the two apart.
                    var version = _typeDescriptor.PropertyDescriptors.AddNew();
                    version.Name = "Version";
                    version.XsdName = "VERSION";
                    version.QualifiedName = "Ieee1722TpEthernetFrame.version";
                    version.Description = "Revision of Ieee1722 standard. [LifeCycleStatus = OBSOLETE!!!]";
                    version.LowerMultiplicity = 0;
                    version.UpperMultiplicity = 1;
                    version.LifeCycleStatus = "obsolete";
                    
                }
                // Returns the cached frame descriptor, which is fully built unless the read comes
                // in through its own self-entry during construction.
                return _typeDescriptor;
            }
        }
    }
}
