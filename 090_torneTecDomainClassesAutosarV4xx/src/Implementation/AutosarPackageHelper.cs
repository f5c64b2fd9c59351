/*
 * Builds and caches runtime metadata for a set of domain interfaces, with one helper class per
 * interface. Each descriptor records the interface's schema element name, qualified model name,
 * description and life-cycle status, plus the interface descriptors it realizes. Interfaces with
 * attributes also get one property descriptor per attribute, with its multiplicity. Each helper's
 * static TypeDescriptor getter builds its descriptor on the first read and returns that same
 * cached object on every later read. Getters call one another to link descriptors, so reading one
 * getter can build several others in turn.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Class Helper for IIpv6Rule
    /// Configuration of filter rules on IPv6 level. 
    /// </summary>
    public class IIpv6RuleHelper : object
    {
        /// <summary>
        /// Holds this helper's descriptor once it is built. It stays null until the first read of
        /// TypeDescriptor, and because it is static, that one instance is shared by every caller
        /// afterwards.
        /// </summary>
        static private global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Returns the ITypeDescriptor for the current class
        /// </summary>
        static public global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Returns the cached descriptor, filling it in completely on the first call: identity
            // fields first, then realized interfaces, then one property descriptor per attribute.
            get
            {
                // Only the first read takes this branch; every later read skips straight to the
                // return and gets the already populated object.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything else is filled in. The self-reference
                    // a few lines below reads TypeDescriptor again, and the field must already be
                    // non-null then, or that read would re-enter this branch without end.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIpv6Rule));
                    _typeDescriptor.XsdName = "IIpv6Rule";
                    _typeDescriptor.QualifiedName = @"Ipv6Rule";
                    _typeDescriptor.Description = @"Configuration of filter rules on IPv6 level."; 
                    // Marks the described type as an interface, matching the typeof target used
                    // when the descriptor was created.
                    _typeDescriptor.IsInterface = true;
                    // The type-level status here is "candidate", and every property added below
                    // repeats that same value.
                    _typeDescriptor.LifeCycleStatus = "candidate"; 
                    // Reads this class's own getter. Since the field was already assigned, the
                    // call returns the half-built descriptor at once, so the descriptor lists
                    // itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading another helper's getter builds that helper's descriptor if no
                    // earlier read has done so, so first use of this descriptor can cascade
                    // through the helpers it names.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkLayerRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // AddNew hands back a fresh property descriptor that this block then fills in.
                    // The blocks run in sequence, so properties are added in the order they appear
                    // here.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespDestinationIpAddress = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespDestinationIpAddress.Name = @"DestinationIpAddress";
                    propDespDestinationIpAddress.XsdName = @"DESTINATION-IP-ADDRESS";
                    // Qualified names follow the pattern model type name, dot, attribute name in
                    // lower camel case, while Name uses upper camel case and XsdName the
                    // upper-case hyphenated schema form.
                    propDespDestinationIpAddress.QualifiedName = @"Ipv6Rule.destinationIpAddress";
                    propDespDestinationIpAddress.Description = @"Filter to match packets with the destination IPv6 address. [LifeCycleStatus = CANDIDATE!!!]"; 
                    // A lower bound of 0 with an upper bound of 1 makes the destination address an
                    // optional single value.
                    propDespDestinationIpAddress.LowerMultiplicity = 0;
                    propDespDestinationIpAddress.UpperMultiplicity = 1;
                    propDespDestinationIpAddress.LifeCycleStatus = "candidate"; 

                    // The network-mask property pairs with the destination address above; the two
                    // together describe a destination range, per its description text.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespDestinationNetworkMask = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespDestinationNetworkMask.Name = @"DestinationNetworkMask";
                    propDespDestinationNetworkMask.XsdName = @"DESTINATION-NETWORK-MASK";
                    propDespDestinationNetworkMask.QualifiedName = @"Ipv6Rule.destinationNetworkMask";
                    propDespDestinationNetworkMask.Description = @"Filter to match packets with the destination IPv6 address range. The destinationIpAddress with the destinationNetworkMask defines the MAC address range. [LifeCycleStatus = CANDIDATE!!!]"; 
                    // Same 0..1 bounds as the address, so a rule may carry a mask without any
                    // check here tying it to the address being set.
                    propDespDestinationNetworkMask.LowerMultiplicity = 0;
                    propDespDestinationNetworkMask.UpperMultiplicity = 1;
                    propDespDestinationNetworkMask.LifeCycleStatus = "candidate"; 

                    // Flow label, like the other scalar filters here, is optional and
                    // single-valued and lists no element type descriptor.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespFlowLabel = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespFlowLabel.Name = @"FlowLabel";
                    propDespFlowLabel.XsdName = @"FLOW-LABEL";
                    propDespFlowLabel.QualifiedName = @"Ipv6Rule.flowLabel";
                    propDespFlowLabel.Description = @"Filter to match packets with a defined flow label. [LifeCycleStatus = CANDIDATE!!!]"; 
                    propDespFlowLabel.LowerMultiplicity = 0;
                    propDespFlowLabel.UpperMultiplicity = 1;
                    propDespFlowLabel.LifeCycleStatus = "candidate"; 

                    // Hop-limit filter, per its description a minimum value; the descriptor stores
                    // only its names, text and 0..1 bounds.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespHopLimit = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespHopLimit.Name = @"HopLimit";
                    propDespHopLimit.XsdName = @"HOP-LIMIT";
                    propDespHopLimit.QualifiedName = @"Ipv6Rule.hopLimit";
                    propDespHopLimit.Description = @"Filter to match packets with a minimum hop limit. [LifeCycleStatus = CANDIDATE!!!]"; 
                    propDespHopLimit.LowerMultiplicity = 0;
                    propDespHopLimit.UpperMultiplicity = 1;
                    propDespHopLimit.LifeCycleStatus = "candidate"; 

                    // The ICMP rule is the one property of this descriptor that is itself a
                    // structured element.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespIcmpRule = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespIcmpRule.Name = @"IcmpRule";
                    propDespIcmpRule.XsdName = @"ICMP-RULE";
                    propDespIcmpRule.QualifiedName = @"Ipv6Rule.icmpRule";
                    propDespIcmpRule.Description = @"Configuration of filter rules for ICMP (Internet Control Message Protocol). [LifeCycleStatus = CANDIDATE!!!]"; 
                    // This is the only property of this descriptor that names an element type.
                    // Reading that getter builds the ICMP rule descriptor on first use.
                    propDespIcmpRule.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIcmpRuleHelper.TypeDescriptor);
                    propDespIcmpRule.LowerMultiplicity = 0;
                    propDespIcmpRule.UpperMultiplicity = 1;
                    propDespIcmpRule.LifeCycleStatus = "candidate"; 

                    // Next-header filter, optional and single-valued like the others.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespNextHeader = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespNextHeader.Name = @"NextHeader";
                    propDespNextHeader.XsdName = @"NEXT-HEADER";
                    propDespNextHeader.QualifiedName = @"Ipv6Rule.nextHeader";
                    propDespNextHeader.Description = @"Filter to match packets with a defined type of an extension header. [LifeCycleStatus = CANDIDATE!!!]"; 
                    propDespNextHeader.LowerMultiplicity = 0;
                    propDespNextHeader.UpperMultiplicity = 1;
                    propDespNextHeader.LifeCycleStatus = "candidate"; 

                    // The source address and mask below mirror the destination pair above, with
                    // identical bounds and status.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespSourceIpAddress = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespSourceIpAddress.Name = @"SourceIpAddress";
                    propDespSourceIpAddress.XsdName = @"SOURCE-IP-ADDRESS";
                    propDespSourceIpAddress.QualifiedName = @"Ipv6Rule.sourceIpAddress";
                    propDespSourceIpAddress.Description = @"Filter to match packets with the source IPv6 address. [LifeCycleStatus = CANDIDATE!!!]"; 
                    propDespSourceIpAddress.LowerMultiplicity = 0;
                    propDespSourceIpAddress.UpperMultiplicity = 1;
                    propDespSourceIpAddress.LifeCycleStatus = "candidate"; 

                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespSourceNetworkMask = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespSourceNetworkMask.Name = @"SourceNetworkMask";
                    propDespSourceNetworkMask.XsdName = @"SOURCE-NETWORK-MASK";
                    propDespSourceNetworkMask.QualifiedName = @"Ipv6Rule.sourceNetworkMask";
                    propDespSourceNetworkMask.Description = @"Filter to match packets with the source IPv6 address range. The sourceIpAddress with the sourceNetworkMask defines the IP address range. [LifeCycleStatus = CANDIDATE!!!]"; 
                    propDespSourceNetworkMask.LowerMultiplicity = 0;
                    propDespSourceNetworkMask.UpperMultiplicity = 1;
                    propDespSourceNetworkMask.LifeCycleStatus = "candidate"; 

                    // The traffic-class property is the last one added, so it sits at the end of
                    // this descriptor's property list.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespTrafficClass = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespTrafficClass.Name = @"TrafficClass";
                    propDespTrafficClass.XsdName = @"TRAFFIC-CLASS";
                    propDespTrafficClass.QualifiedName = @"Ipv6Rule.trafficClass";
                    propDespTrafficClass.Description = @"Filter to match packets with a defined traffic class or priority. [LifeCycleStatus = CANDIDATE!!!]"; 
                    propDespTrafficClass.LowerMultiplicity = 0;
                    propDespTrafficClass.UpperMultiplicity = 1;
                    propDespTrafficClass.LifeCycleStatus = "candidate"; 
                }
                // Every path reaches here with the field set, so the getter never returns null
                // once the constructor call above succeeded.
                return _typeDescriptor;
            }
        }
    }
	/// <summary>
	/// Class Helper for IISignal_InitValue
	/// Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification
	/// </summary>
	public class IISignal_InitValueHelper : object
	{
		/// <summary>
		/// Cache for the initial-value choice interface's descriptor, null until the first read.
		/// </summary>
		static private global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
		
		/// <summary>
		/// Returns the ITypeDescriptor for the current class
		/// </summary>
		static public global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			// Builds a descriptor that has identity fields and realized interfaces only; no
			// property descriptors are added for this choice interface.
			get
			{
				// Lazy build: only the first read populates the shared descriptor.
				if (_typeDescriptor == null)
				{
					// Assigned first so the self-reference below returns this object instead of
					// recursing.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IISignal_InitValue));
					_typeDescriptor.XsdName = "IISignal_InitValue";
					_typeDescriptor.QualifiedName = @"IISignal_InitValue";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification"; 
					_typeDescriptor.IsInterface = true;
					// Status is "valid" for this and all the later helpers below.
					_typeDescriptor.LifeCycleStatus = "valid"; 
					// Self-reference resolves to the field assigned above, putting this descriptor
					// first in its own realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Links to the value-specification descriptor, building it on first access if
					// needed.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Also realizes the variation-point interface, which the transformation-props
					// choice helpers below do not list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				// Returns the populated cached descriptor.
				return _typeDescriptor;
			}
		}
	}
    /// <summary>
    /// Class Helper for IISignal_ReceptionDefaultValue
    /// Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification
    /// </summary>
    public class IISignal_ReceptionDefaultValueHelper : object
    {
        /// <summary>
        /// Cache for the reception-default-value choice descriptor, null until first read.
        /// </summary>
        static private global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        
        /// <summary>
        /// Returns the ITypeDescriptor for the current class
        /// </summary>
        static public global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Builds the same shape as the initial-value helper: identity fields and four realized
            // interfaces, with no properties.
            get
            {
                // Only the first read builds; later reads return the cached object.
                if (_typeDescriptor == null)
                {
                    // Assigned before population so the self-add below sees a non-null field.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IISignal_ReceptionDefaultValue));
                    _typeDescriptor.XsdName = "IISignal_ReceptionDefaultValue";
                    // Qualified name equals the schema name, prefix and underscore included.
                    _typeDescriptor.QualifiedName = @"IISignal_ReceptionDefaultValue";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification"; 
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid"; 
                    // Self-reference returns the already assigned field rather than re-entering
                    // this branch.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The realized list matches the initial-value helper's, in the same order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // Returns the shared cached descriptor.
                return _typeDescriptor;
            }
        }
    }
    /// <summary>
    /// Class Helper for IISignal_TimeoutSubstitutionValue
    /// Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification
    /// </summary>
    public class IISignal_TimeoutSubstitutionValueHelper : object
    {
        /// <summary>
        /// Cache for the timeout-substitution-value choice descriptor, null until first read.
        /// </summary>
        static private global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        
        /// <summary>
        /// Returns the ITypeDescriptor for the current class
        /// </summary>
        static public global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Same construction as the two value choice helpers above, differing only in the
            // wrapped type and its names.
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so the self-add below returns this object instead of
                    // recursing.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IISignal_TimeoutSubstitutionValue));
                    _typeDescriptor.XsdName = "IISignal_TimeoutSubstitutionValue";
                    _typeDescriptor.QualifiedName = @"IISignal_TimeoutSubstitutionValue";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification"; 
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid"; 
                    // Lists itself first, then the value-specification, base object and
                    // variation-point descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
    /// <summary>
    /// Class Helper for IISignal_TransformationISignalProps
    /// Interface for the elements in a choice collection. Valid element types are:     EndToEndTransformationISignalProps     SomeipTransformationISignalProps     UserDefinedTransformationISignalProps
    /// </summary>
    public class IISignal_TransformationISignalPropsHelper : object
    {
        /// <summary>
        /// Cache for the signal transformation-props choice descriptor, null until first read.
        /// </summary>
        static private global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        
        /// <summary>
        /// Returns the ITypeDescriptor for the current class
        /// </summary>
        static public global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Builds a choice interface descriptor whose realized list names the
            // transformation-props and describable descriptors instead of value specification.
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before population, which the self-reference below depends on.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IISignal_TransformationISignalProps));
                    _typeDescriptor.XsdName = "IISignal_TransformationISignalProps";
                    _typeDescriptor.QualifiedName = @"IISignal_TransformationISignalProps";
                    // The description lists three valid element types, the same three that the
                    // signal group's transformation property registers further down.
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     EndToEndTransformationISignalProps     SomeipTransformationISignalProps     UserDefinedTransformationISignalProps"; 
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid"; 
                    // Self-reference returns the field set above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // First read here also builds the transformation-props descriptor if no
                    // earlier read has.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
    /// <summary>
    /// Class Helper for IISignalGroup_TransformationISignalProps
    /// Interface for the elements in a choice collection. Valid element types are:     EndToEndTransformationISignalProps     SomeipTransformationISignalProps     UserDefinedTransformationISignalProps
    /// </summary>
    public class IISignalGroup_TransformationISignalPropsHelper : object
    {
        /// <summary>
        /// Cache for the signal-group transformation-props choice descriptor, null until first
        /// read.
        /// </summary>
        static private global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        
        /// <summary>
        /// Returns the ITypeDescriptor for the current class
        /// </summary>
        static public global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Same shape as the signal transformation-props helper above; only the wrapped type
            // and names differ.
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so the self-add below does not recurse.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IISignalGroup_TransformationISignalProps));
                    _typeDescriptor.XsdName = "IISignalGroup_TransformationISignalProps";
                    _typeDescriptor.QualifiedName = @"IISignalGroup_TransformationISignalProps";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     EndToEndTransformationISignalProps     SomeipTransformationISignalProps     UserDefinedTransformationISignalProps"; 
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid"; 
                    // Realized list in the same order as the signal variant: itself,
                    // transformation props, describable, base object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
    /// <summary>
    /// Class Helper for IISignalGroup
    /// SignalGroup of the Interaction Layer. The RTE supports a "signal fan-out" where the same System Signal Group is sent in different SignalIPdus to multiple receivers. An ISignalGroup refers to a set of ISignals that shall always be kept together. A ISignalGroup represents a COM Signal Group. Therefore it is recommended to put the ISignalGroup in the same Package as ISignals (see atp.recommendedPackage)
    /// </summary>
    public class IISignalGroupHelper : object
    {
        /// <summary>
        /// Cache for the signal group descriptor. It is also read by the signal-group reference
        /// helper at the end of this file.
        /// </summary>
        static private global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        
        /// <summary>
        /// Returns the ITypeDescriptor for the current class
        /// </summary>
        static public global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Builds the largest descriptor in this file: thirteen realized interfaces followed by
            // four property descriptors.
            get
            {
                // The first read populates the descriptor; reads that follow return it unchanged.
                if (_typeDescriptor == null)
                {
                    // Assigned before population so self-reads, including any that come back here
                    // through the other helpers called below, get this object rather than
                    // recursing.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IISignalGroup));
                    _typeDescriptor.XsdName = "IISignalGroup";
                    _typeDescriptor.QualifiedName = @"ISignalGroup";
                    // The doubled quotes inside this verbatim string are how a literal quote
                    // character is written, so the stored text contains "signal fan-out" in single
                    // quotes of the ordinary kind.
                    _typeDescriptor.Description = @"SignalGroup of the Interaction Layer. The RTE supports a ""signal fan-out"" where the same System Signal Group is sent in different SignalIPdus to multiple receivers. An ISignalGroup refers to a set of ISignals that shall always be kept together. A ISignalGroup represents a COM Signal Group. Therefore it is recommended to put the ISignalGroup in the same Package as ISignals (see atp.recommendedPackage)"; 
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid"; 
                    // Self first, then each further interface the signal group realizes, down to
                    // the base object and variation-point descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Every getter called in this list builds its own descriptor on first use, so
                    // reading this one can build many others.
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // List-valued property holding conditional references to data transformations.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespComBasedSignalGroupTransformations = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespComBasedSignalGroupTransformations.Name = @"ComBasedSignalGroupTransformations";
                    propDespComBasedSignalGroupTransformations.XsdName = @"COM-BASED-SIGNAL-GROUP-TRANSFORMATIONS";
                    propDespComBasedSignalGroupTransformations.QualifiedName = @"ISignalGroup.comBasedSignalGroupTransformation";
                    // The description records only that the property was reshaped for variation;
                    // the descriptor carries no other text for it.
                    propDespComBasedSignalGroupTransformations.Description = @"This property was modified due to atpVariation (DirectedAssociationPattern)."; 
                    // Element type is the conditional data-transformation reference descriptor,
                    // built on first access if needed.
                    propDespComBasedSignalGroupTransformations.TypeDescriptors.Add(IDataTransformationRefConditionalHelper.TypeDescriptor);
                    propDespComBasedSignalGroupTransformations.LowerMultiplicity = 0;
                    // Int32.MaxValue stands for an unbounded upper limit, so this property is a
                    // list of zero or more entries.
                    propDespComBasedSignalGroupTransformations.UpperMultiplicity = Int32.MaxValue;
                    // Marked splitable, with a split key made of two comma-separated paths: the
                    // referenced transformation and the variation point's short label.
                    propDespComBasedSignalGroupTransformations.IsSplitable = true;
                    propDespComBasedSignalGroupTransformations.Splitkey = @"comBasedSignalGroupTransformation.dataTransformation, comBasedSignalGroupTransformation.variationPoint.shortLabel"; 
                    // Binding time is set only on this property; the others in this file leave it
                    // unset.
                    propDespComBasedSignalGroupTransformations.LatestBindingTime = "codeGenerationTime";
                    propDespComBasedSignalGroupTransformations.LifeCycleStatus = "valid"; 

                    // Zero or more references to the signals grouped together.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespISignalRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespISignalRefs.Name = @"ISignalRefs";
                    propDespISignalRefs.XsdName = @"I-SIGNAL-REFS";
                    propDespISignalRefs.QualifiedName = @"ISignalGroup.iSignal";
                    propDespISignalRefs.Description = @"Reference to a set of ISignals that shall always be kept together."; 
                    // Element type is the signal object-reference descriptor, so each entry is a
                    // reference rather than an embedded signal.
                    propDespISignalRefs.TypeDescriptors.Add(IISignalObjectRefHelper.TypeDescriptor);
                    propDespISignalRefs.LowerMultiplicity = 0;
                    propDespISignalRefs.UpperMultiplicity = Int32.MaxValue;
                    propDespISignalRefs.LifeCycleStatus = "valid"; 

                    // Single optional reference to the system-level signal group.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespSystemSignalGroupRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespSystemSignalGroupRef.Name = @"SystemSignalGroupRef";
                    propDespSystemSignalGroupRef.XsdName = @"SYSTEM-SIGNAL-GROUP-REF";
                    propDespSystemSignalGroupRef.QualifiedName = @"ISignalGroup.systemSignalGroup";
                    propDespSystemSignalGroupRef.Description = @"Reference to the SystemSignalGroup that is defined on VFB level and that is supposed to be transmitted in the ISignalGroup."; 
                    propDespSystemSignalGroupRef.TypeDescriptors.Add(ISystemSignalGroupObjectRefHelper.TypeDescriptor);
                    propDespSystemSignalGroupRef.LowerMultiplicity = 0;
                    // Upper bound 1, unlike the unbounded signal reference list above.
                    propDespSystemSignalGroupRef.UpperMultiplicity = 1;
                    propDespSystemSignalGroupRef.LifeCycleStatus = "valid"; 

                    // The doubled s in the name and schema name is how this list property is
                    // spelled here. Its qualified name uses the singular
                    // transformationISignalProps.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespTransformationISignalPropss = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespTransformationISignalPropss.Name = @"TransformationISignalPropss";
                    propDespTransformationISignalPropss.XsdName = @"TRANSFORMATION-I-SIGNAL-PROPSS";
                    propDespTransformationISignalPropss.QualifiedName = @"ISignalGroup.transformationISignalProps";
                    propDespTransformationISignalPropss.Description = @"A transformer chain consists of an ordered list of transformers. The ISignalGroup specific configuration properties for each transformer are defined in the TransformationISignalProps class. The transformer configuration properties that are common for all ISignalGroups are described in the TransformationTechnology class."; 
                    // Three element types are registered in turn, so an entry may be end-to-end,
                    // SOME/IP or user-defined transformation props.
                    propDespTransformationISignalPropss.TypeDescriptors.Add(IEndToEndTransformationISignalPropsHelper.TypeDescriptor);
                    propDespTransformationISignalPropss.TypeDescriptors.Add(ISomeipTransformationISignalPropsHelper.TypeDescriptor);
                    propDespTransformationISignalPropss.TypeDescriptors.Add(IUserDefinedTransformationISignalPropsHelper.TypeDescriptor);
                    propDespTransformationISignalPropss.LowerMultiplicity = 0;
                    // Unbounded list, one entry per transformer in the chain.
                    propDespTransformationISignalPropss.UpperMultiplicity = Int32.MaxValue;
                    propDespTransformationISignalPropss.IsSplitable = true;
                    // This split key is the single attribute name, unlike the two-path key on the
                    // transformations property above.
                    propDespTransformationISignalPropss.Splitkey = "transformationISignalProps"; 
                    propDespTransformationISignalPropss.LifeCycleStatus = "valid"; 
                }
                // Returns the fully populated cached descriptor.
                return _typeDescriptor;
            }
        }
    }
    /// <summary>
    /// Class Helper for IISignalGroupObjectRef
    /// Interface for object reference. Valid target types are:     ISignalGroup
    /// </summary>
    public class IISignalGroupObjectRefHelper : object
    {
        /// <summary>
        /// Cache for the signal-group reference descriptor, null until first read.
        /// </summary>
        static private global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        
        /// <summary>
        /// Returns the ITypeDescriptor for the current class
        /// </summary>
        static public global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Builds a reference-type descriptor whose one property, Dest, points at the signal
            // group descriptor.
            get
            {
                // First read only; later reads return the cached object.
                if (_typeDescriptor == null)
                {
                    // Assigned first so the self-add below returns it instead of recursing.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IISignalGroupObjectRef));
                    _typeDescriptor.XsdName = "IISignalGroupObjectRef";
                    _typeDescriptor.QualifiedName = @"ISignalGroupRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ISignalGroup"; 
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid"; 
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Realizes the generic object-reference descriptor from the foundation
                    // namespace, then the reference and base object descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Dest is the only property of this descriptor and, unlike the others in this
                    // file, gets no qualified name.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDespDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDespDest.Name = @"Dest";
                    propDespDest.XsdName = @"DEST";
                    // The concatenation yields the text Attribute DEST. followed by nothing else.
                    propDespDest.Description = @"Attribute "+ "DEST" +"."; 
                    // Reading the signal group getter here builds that whole descriptor, with its
                    // own dependencies, if no earlier read has.
                    propDespDest.TypeDescriptors.Add(IISignalGroupHelper.TypeDescriptor);
                    // Bounds 1..1 make Dest mandatory and single-valued, the only property in this
                    // file with a lower bound above zero.
                    propDespDest.LowerMultiplicity = 1;
                    propDespDest.UpperMultiplicity = 1;
                    propDespDest.LifeCycleStatus = "valid"; 
                }
                // Returns the cached reference descriptor.
                return _typeDescriptor;
            }
        }
    }
}
