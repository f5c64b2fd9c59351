// FILENAME : ISomeipProtocolRuleHelper.cs
//-----------------------------------------------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    /// <summary>
    /// Builds and caches the metadata descriptor for the ISomeipProtocolRule interface, whose
    /// description calls it SOME/IP firewall configuration. On the first read it sets names and
    /// flags, lists itself and the object helper as realized interfaces, and adds eight optional
    /// properties. Seven of them describe SOME/IP header fields to filter on, and one toggles
    /// length verification. Unlike the other descriptors in these helpers, the type and every
    /// property carry the lifecycle status candidate rather than valid. None of the properties has
    /// a type descriptor attached, so this build reads no other helper for property types.
    /// </summary>
    public class ISomeipProtocolRuleHelper
    {
        #region TypeDescriptorBlock
        /// <summary>
        /// Null until the first read; afterwards it holds the single descriptor shared by every
        /// caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null test limits the build to one run, and later reads return the cached
                // instance.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before filling. The self-read in the
                    // realized-interface list then returns this instance rather than recursing
                    // into the getter again.
                    _typeDescriptor = new TypeDescriptor(typeof(ISomeipProtocolRule));
                    _typeDescriptor.XsdName = @"ISomeipProtocolRule";
                    _typeDescriptor.QualifiedName = @"SomeipProtocolRule";
                    _typeDescriptor.Description = @"Configuration of SOME/IP firewall rules";
                    _typeDescriptor.IsInterface = true;
                    // The type is marked candidate, and each property below repeats that status
                    // individually instead of inheriting it.
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    // The descriptor registers itself as a realized interface, as every helper
                    // here does.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // One local is reused for all eight blocks, so each block must finish its
                    // fields before the next AddNew.
                    IPropertyDescriptor propertyDesc = null;
                    #region ClientId Property Descriptor
                    // This is the first of seven header filters. Each filter matches one field of
                    // the SOME/IP header, and each description ends with the same candidate
                    // marker.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"ClientId";
                    propertyDesc.XsdName = @"CLIENT-ID";
                    propertyDesc.QualifiedName = @"SomeipProtocolRule.clientId";
                    propertyDesc.Description = @"Filter for SOME/IP messages in which the clientId in the SOME/IP header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    // Lower 0 and upper 1 make this filter optional and single-valued; the same
                    // bounds apply to the other seven properties.
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    // Each property's status is set to candidate to match the type.
                    propertyDesc.LifeCycleStatus = @"candidate";
                    #endregion // ClientId Property Descriptor
                    #region LengthVerification Property Descriptor
                    // This is the only property that is not a header-field filter. Its description
                    // says it switches length verification on or off.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"LengthVerification";
                    propertyDesc.XsdName = @"LENGTH-VERIFICATION";
                    propertyDesc.QualifiedName = @"SomeipProtocolRule.lengthVerification";
                    propertyDesc.Description = @"Defines whether length verification is performed or not. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"candidate";
                    #endregion // LengthVerification Property Descriptor
                    #region MajorVersion Property Descriptor
                    // This filter matches on the major version in the SOME/IP header.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"MajorVersion";
                    propertyDesc.XsdName = @"MAJOR-VERSION";
                    propertyDesc.QualifiedName = @"SomeipProtocolRule.majorVersion";
                    propertyDesc.Description = @"Filter for SOME/IP messages in which the majorVersion in the SOME/IP header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"candidate";
                    #endregion // MajorVersion Property Descriptor
                    #region MessageType Property Descriptor
                    // This filter matches on the message type in the SOME/IP header.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"MessageType";
                    propertyDesc.XsdName = @"MESSAGE-TYPE";
                    propertyDesc.QualifiedName = @"SomeipProtocolRule.messageType";
                    propertyDesc.Description = @"Filter for SOME/IP messages in which the messageType in the SOME/IP header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"candidate";
                    #endregion // MessageType Property Descriptor
                    #region MethodId Property Descriptor
                    // This property has the same short and XML names as the method-deployment
                    // MethodId, but its qualified name sits under SomeipProtocolRule.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"MethodId";
                    propertyDesc.XsdName = @"METHOD-ID";
                    propertyDesc.QualifiedName = @"SomeipProtocolRule.methodId";
                    propertyDesc.Description = @"Filter for SOME/IP messages in which the methodId in the SOME/IP header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"candidate";
                    #endregion // MethodId Property Descriptor
                    #region ProtocolVersion Property Descriptor
                    // This filter matches on the protocol version in the SOME/IP header.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"ProtocolVersion";
                    propertyDesc.XsdName = @"PROTOCOL-VERSION";
                    propertyDesc.QualifiedName = @"SomeipProtocolRule.protocolVersion";
                    propertyDesc.Description = @"Filter for SOME/IP messages in which the protocolVersion in the SOME/IP header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"candidate";
                    #endregion // ProtocolVersion Property Descriptor
                    #region ReturnCode Property Descriptor
                    // This filter matches on the return code in the SOME/IP header.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"ReturnCode";
                    propertyDesc.XsdName = @"RETURN-CODE";
                    propertyDesc.QualifiedName = @"SomeipProtocolRule.returnCode";
                    propertyDesc.Description = @"Filter for SOME/IP messages in which the returnCode in the SOME/IP header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"candidate";
                    #endregion // ReturnCode Property Descriptor
                    #region ServiceInterfaceId Property Descriptor
                    // This is the last header filter, and after it the getter returns the cached
                    // descriptor.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"ServiceInterfaceId";
                    propertyDesc.XsdName = @"SERVICE-INTERFACE-ID";
                    propertyDesc.QualifiedName = @"SomeipProtocolRule.serviceInterfaceId";
                    propertyDesc.Description = @"Filter for SOME/IP messages in which the serviceInterfaceId in the SOME/IP header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"candidate";
                    #endregion // ServiceInterfaceId Property Descriptor
                }
                // Every read ends here with the same cached object, whether it built the
                // descriptor or not.
                return _typeDescriptor;
            }
        }
        #endregion // TypeDescriptorBlock
    }
}
