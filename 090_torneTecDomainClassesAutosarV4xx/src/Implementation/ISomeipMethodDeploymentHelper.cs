// FILENAME : ISomeipMethodDeploymentHelper.cs
//-----------------------------------------------------------------------
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    /// <summary>
    /// Builds, on the first read, a metadata descriptor for the ISomeipMethodDeployment interface
    /// and caches it in a static field. The build sets names, a description, the interface and
    /// lifecycle flags, and eight realized-interface entries, including the descriptor itself. It
    /// then appends nine optional properties covering the method ID, transport protocol, and
    /// request and response segmentation timing. None of these nine properties has a type
    /// descriptor attached, so unlike the field and props helpers, this build reads no other helper
    /// for its property types. Other helpers read this getter to type their own properties.
    /// </summary>
    public class ISomeipMethodDeploymentHelper
    {
        #region TypeDescriptorBlock
        /// <summary>
        /// Null until the getter first runs; afterwards it holds the single descriptor that every
        /// caller shares.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null test makes the build run once. After that, each read returns the same
                // cached object.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before it is filled. The self-read in the
                    // realized-interface list below therefore returns this instance instead of
                    // starting the build again, which would recurse without end.
                    _typeDescriptor = new TypeDescriptor(typeof(ISomeipMethodDeployment));
                    _typeDescriptor.XsdName = @"ISomeipMethodDeployment";
                    _typeDescriptor.QualifiedName = @"SomeipMethodDeployment";
                    _typeDescriptor.Description = @"SOME/IP configuration settings for a Method.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The descriptor is registered as one of its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The other seven entries are each read from another helper's getter, which
                    // builds that helper's descriptor on its first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceMethodDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // One local is reused for every property block. Each block has to set all of
                    // its fields before the next AddNew reassigns the reference.
                    IPropertyDescriptor propertyDesc = null;
                    #region BurstSizeRequest Property Descriptor
                    // Request and response settings come in parallel pairs: burst size, maximum
                    // segment length, reception timeout and separation time. Each pair is split
                    // into a Request and a Response property.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"BurstSizeRequest";
                    propertyDesc.XsdName = @"BURST-SIZE-REQUEST";
                    propertyDesc.QualifiedName = @"SomeipMethodDeployment.burstSizeRequest";
                    propertyDesc.Description = @"Specifies the number of segments for the Method Call that shall be transmitted in a burst ignoring separationTime. SeparationTime will then only be applied between bursts. If not configured, SeparationTime will be applied between all frames.";
                    // Lower 0 and upper 1 make this optional and single-valued, as they do for
                    // every property in this descriptor.
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // BurstSizeRequest Property Descriptor
                    #region BurstSizeResponse Property Descriptor
                    // This is the response-side twin of the burst size above and has the same
                    // multiplicity.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"BurstSizeResponse";
                    propertyDesc.XsdName = @"BURST-SIZE-RESPONSE";
                    propertyDesc.QualifiedName = @"SomeipMethodDeployment.burstSizeResponse";
                    propertyDesc.Description = @"Specifies the number of segments for the Method Response that shall be transmitted in a burst ignoring separationTime. SeparationTime will then only be applied between bursts. If not configured, SeparationTime will be applied between all frames.";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // BurstSizeResponse Property Descriptor
                    #region MaximumSegmentLengthRequest Property Descriptor
                    // Per its description, the length counts 8 header bytes and 4 TP bytes. A
                    // value of 1400 would then leave 1400 − 8 − 4 = 1388 bytes per segment for
                    // data.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"MaximumSegmentLengthRequest";
                    propertyDesc.XsdName = @"MAXIMUM-SEGMENT-LENGTH-REQUEST";
                    propertyDesc.QualifiedName = @"SomeipMethodDeployment.maximumSegmentLengthRequest";
                    propertyDesc.Description = @"This attribute describes the length in bytes of one SOME/IP segment into which the Method Call Message will be divided. This length field includes 8 bytes for the Request ID, Protocol Version, Interface Version, Message Type and Return Code and 4 additional SOME/IP TP bytes. If this attribute is set to a value and the data length is larger than maximumSegmentLengthRequest then the corresponding SOME/IP message will be segmented into smaller parts that are transmitted over the network.";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // MaximumSegmentLengthRequest Property Descriptor
                    #region MaximumSegmentLengthResponse Property Descriptor
                    // This mirrors the request segment length above, applied to the method return
                    // message.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"MaximumSegmentLengthResponse";
                    propertyDesc.XsdName = @"MAXIMUM-SEGMENT-LENGTH-RESPONSE";
                    propertyDesc.QualifiedName = @"SomeipMethodDeployment.maximumSegmentLengthResponse";
                    propertyDesc.Description = @"This attribute describes the length in bytes of one SOME/IP segment into which the Method Return Message will be divided. This length field includes 8 bytes for the Request ID, Protocol Version, Interface Version, Message Type and Return Code and 4 additional SOME/IP TP bytes. If this attribute is set to a value and the data length is larger than maximumSegmentLengthResponse then the corresponding SOME/IP message will be segmented into smaller parts that are transmitted over the network.";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // MaximumSegmentLengthResponse Property Descriptor
                    #region MethodId Property Descriptor
                    // The qualified name ends in methodId under the SomeipMethodDeployment prefix.
                    // The protocol-rule descriptor also has a MethodId property, but it is
                    // qualified under SomeipProtocolRule instead.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"MethodId";
                    propertyDesc.XsdName = @"METHOD-ID";
                    propertyDesc.QualifiedName = @"SomeipMethodDeployment.methodId";
                    propertyDesc.Description = @"Unique Identifier within a ServiceInterface that identifies the Method in SOME/IP. This Identifier is sent as part of the Message ID in SOME/IP messages.";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // MethodId Property Descriptor
                    #region SegmentReceptionTimeoutTimeRequest Property Descriptor
                    // Like its siblings here, this property adds no type descriptor and sets only
                    // names, description, multiplicity and lifecycle.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"SegmentReceptionTimeoutTimeRequest";
                    propertyDesc.XsdName = @"SEGMENT-RECEPTION-TIMEOUT-TIME-REQUEST";
                    propertyDesc.QualifiedName = @"SomeipMethodDeployment.segmentReceptionTimeoutTimeRequest";
                    propertyDesc.Description = @"Timer to monitor the successful reception of segments (in seconds) in SOME/IP for the Method Call.";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // SegmentReceptionTimeoutTimeRequest Property Descriptor
                    #region SegmentReceptionTimeoutTimeResponse Property Descriptor
                    // This is the response counterpart of the reception timeout above.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"SegmentReceptionTimeoutTimeResponse";
                    propertyDesc.XsdName = @"SEGMENT-RECEPTION-TIMEOUT-TIME-RESPONSE";
                    propertyDesc.QualifiedName = @"SomeipMethodDeployment.segmentReceptionTimeoutTimeResponse";
                    propertyDesc.Description = @"Timer to monitor the successful reception of segments (in seconds) in SOME/IP for the Method Response.";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // SegmentReceptionTimeoutTimeResponse Property Descriptor
                    #region SeparationTimeRequest Property Descriptor
                    // Per its description, separation time is the minimum wait between call
                    // segments, and the burst size above lets bursts skip it.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"SeparationTimeRequest";
                    propertyDesc.XsdName = @"SEPARATION-TIME-REQUEST";
                    propertyDesc.QualifiedName = @"SomeipMethodDeployment.separationTimeRequest";
                    propertyDesc.Description = @"Sets the duration of the minimum time in seconds SOME/IP shall wait between the transmissions of segments into which the Method Call Message will be divided.";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // SeparationTimeRequest Property Descriptor
                    #region SeparationTimeResponse Property Descriptor
                    // This is the response-side separation time, paired with the response burst
                    // size.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"SeparationTimeResponse";
                    propertyDesc.XsdName = @"SEPARATION-TIME-RESPONSE";
                    propertyDesc.QualifiedName = @"SomeipMethodDeployment.separationTimeResponse";
                    propertyDesc.Description = @"Sets the duration of the minimum time in seconds SOME/IP shall wait between the transmissions of segments into which the Method Return Message will be divided.";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // SeparationTimeResponse Property Descriptor
                    #region TransportProtocol Property Descriptor
                    // This is the last property in the build; after it, the getter returns the
                    // cached descriptor.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"TransportProtocol";
                    propertyDesc.XsdName = @"TRANSPORT-PROTOCOL";
                    propertyDesc.QualifiedName = @"SomeipMethodDeployment.transportProtocol";
                    propertyDesc.Description = @"This attribute defines over which Transport Layer Protocol this method is intended to be sent.";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // TransportProtocol Property Descriptor
                }
                // Every read, first or later, ends here with the same object.
                return _typeDescriptor;
            }
        }
        #endregion // TypeDescriptorBlock
    }
}
