/*
 * Lazily builds and caches the descriptor for the ISomeipEventDeployment interface, describing a
 * SOME/IP event's deployment settings as metadata. On first read it sets names and description,
 * lists the realized interfaces taken from other helpers, and appends eight optional single-valued
 * property descriptors. Of these, only the reception default value is given allowed types, as a
 * choice among twelve value-specification descriptors pulled from their own helpers. The
 * object-reference helper for event deployments points its Dest property at this descriptor, so
 * building that reference descriptor can pull this one in.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISomeipEventDeploymentHelper
    {
        /// <summary>
        /// Returns a descriptor-type for ISomeipEventDeployment.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the one cached descriptor, building it on the first read; later reads return the
        /// same object.
        /// </summary>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Null means not yet built; after assignment the build block is skipped.
                if (_typeDescriptor == null)
                {
                    // Assigning the field before filling it in lets the self-reference and any
                    // reentrant read from another helper receive this instance rather than
                    // starting a second build.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISomeipEventDeployment));
                    _typeDescriptor.XsdName = @"ISomeipEventDeployment";
                    _typeDescriptor.QualifiedName = @"SomeipEventDeployment";
                    _typeDescriptor.Description = @"SOME/IP configuration settings for an Event.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reenters the getter, which returns the partly built object, so the
                    // descriptor names itself among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The direct base is listed first, and its own ancestors (identifiable,
                    // referrable and so on) are repeated directly in this list instead of being
                    // inherited through the base descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // Each block appends one property descriptor through AddNew and fills it;
                        // the brace scope lets every block reuse the local name.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"BurstSize";
                        propertyDescriptor.XsdName = @"BURST-SIZE";
                        propertyDescriptor.QualifiedName = @"SomeipEventDeployment.burstSize";
                        propertyDescriptor.Description = @"Specifies the number of segments that shall be transmitted in a burst ignoring separationTime. SeparationTime will then only be applied between bursts. If not configured, SeparationTime will be applied between all frames.";
                        // Every property of this type uses lower 0 and upper 1, an optional single
                        // value.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Like the other scalar settings here, this property gets no entry in
                        // TypeDescriptors; only the reception default value below lists allowed
                        // types.
                        propertyDescriptor.Name = @"EventId";
                        propertyDescriptor.XsdName = @"EVENT-ID";
                        propertyDescriptor.QualifiedName = @"SomeipEventDeployment.eventId";
                        propertyDescriptor.Description = @"Unique Identifier within a ServiceInterface that identifies the Event in SOME/IP. This Identifier is sent as part of the Message ID in SOME/IP messages.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"EventReceptionDefaultValue";
                        propertyDescriptor.XsdName = @"EVENT-RECEPTION-DEFAULT-VALUE";
                        propertyDescriptor.QualifiedName = @"SomeipEventDeployment.eventReceptionDefaultValue";
                        propertyDescriptor.Description = @"Value used to fill the Event data on the receiver side, if less data than expected is received. The value is expected to cover the entire expected event network payload. The value specification is supposed to take the order of serialized representation of the data on the network, as opposed to the order of elements in a data type description. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                        // The twelve descriptors added here form a choice: one value of any of
                        // these kinds is allowed, still within the 0..1 bounds set below. The
                        // choice-wrapper helper for this property is not used here; the concrete
                        // value-specification helpers are listed directly.
                        propertyDescriptor.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
                        // Even with twelve allowed types, at most one value may be present.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // No type descriptor is attached; the property descriptor carries only
                        // naming, description, bounds and status.
                        propertyDescriptor.Name = @"MaximumSegmentLength";
                        propertyDescriptor.XsdName = @"MAXIMUM-SEGMENT-LENGTH";
                        propertyDescriptor.QualifiedName = @"SomeipEventDeployment.maximumSegmentLength";
                        propertyDescriptor.Description = @"This attribute describes the length in bytes of the SOME/IP segment. This includes 8 bytes for the Request ID, Protocol Version, Interface Version, Message Type and Return Code and 4 additional SOME/IP TP bytes. If this attribute is set to a value and the data length is larger than maximumSegmentLength then the corresponding SOME/IP message will be segmented into smaller parts that are transmitted over the network.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Optional single value with no attached type descriptor, the same shape
                        // as the separation time and the other timing settings.
                        propertyDescriptor.Name = @"SegmentReceptionTimeoutTime";
                        propertyDescriptor.XsdName = @"SEGMENT-RECEPTION-TIMEOUT-TIME";
                        propertyDescriptor.QualifiedName = @"SomeipEventDeployment.segmentReceptionTimeoutTime";
                        propertyDescriptor.Description = @"Timer to monitor the successful reception of segments (in seconds) in SOME/IP.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"SeparationTime";
                        propertyDescriptor.XsdName = @"SEPARATION-TIME";
                        propertyDescriptor.QualifiedName = @"SomeipEventDeployment.separationTime";
                        propertyDescriptor.Description = @"Sets the duration of the minimum time in seconds SOME/IP shall wait between the transmissions of segments.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Like the transport protocol below, this is an optional single value with
                        // no type list attached.
                        propertyDescriptor.Name = @"Serializer";
                        propertyDescriptor.XsdName = @"SERIALIZER";
                        propertyDescriptor.QualifiedName = @"SomeipEventDeployment.serializer";
                        propertyDescriptor.Description = @"Defines which serialization technology shall be used.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The eighth and last property appended for this type.
                        propertyDescriptor.Name = @"TransportProtocol";
                        propertyDescriptor.XsdName = @"TRANSPORT-PROTOCOL";
                        propertyDescriptor.QualifiedName = @"SomeipEventDeployment.transportProtocol";
                        propertyDescriptor.Description = @"This attribute defines over which Transport Layer Protocol this event is intended to be sent.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
