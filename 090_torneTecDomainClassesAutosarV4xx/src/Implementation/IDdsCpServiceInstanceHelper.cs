/*
 * Builds one shared metadata descriptor for the DdsCpServiceInstance interface on first request,
 * then hands back the same object on later requests. The descriptor records the XSD element name,
 * qualified name, description and candidate lifecycle status. It also holds the list of interface
 * descriptors it realizes and seven optional property descriptors. Five of those properties point
 * at descriptors exposed by IDdsCpTopicObjectRefHelper and IDdsCpQosProfileObjectRefHelper, so the
 * first read here can start their own lazy builds. The field is assigned before anything is added,
 * which lets the self-reference among the realized interfaces resolve without endless recursion.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



#pragma warning disable CS0108

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Holds no instance state; callers use it only through the static TypeDescriptor property.
    /// </summary>
    public class IDdsCpServiceInstanceHelper
    {
        /// <summary>
        /// Cache for the built descriptor. It stays null until the first read of TypeDescriptor,
        /// and every later read returns this same instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null test is the only guard, so the block runs once. A re-entrant read
                // during the build sees a non-null field and skips straight to the return.
                if (_typeDescriptor == null)
                {
                    // Assigning the field before filling it matters. The realized-interface lines
                    // read IDdsCpServiceInstanceHelper.TypeDescriptor again, and without this
                    // early assignment that read would re-enter this block and recurse until the
                    // stack overflows.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsCpServiceInstance));
                    _typeDescriptor.XsdName = "IDdsCpServiceInstance";
                    _typeDescriptor.QualifiedName = "DdsCpServiceInstance";
                    _typeDescriptor.Description = "Provided and Consumed Dds Service Instances that are available at the ApplicationEndpoint.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Lists the descriptor itself as a realized interface. Because the field is
                    // already set, this call returns the object under construction, so it becomes
                    // the first entry of its own list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpServiceInstanceHelper.TypeDescriptor);
                    // The remaining entries add the inherited chain: the service-instance base,
                    // then identifiable and referrable layers, down to the base object and
                    // variation-point descriptors. Each call may run that helper's own lazy build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // AddNew appends an empty property descriptor to the collection and returns
                    // it, so each block fills in the entry it has just created. The order of the
                    // blocks is the order of the properties in the collection.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DdsFieldReplyTopicRef";
                    propertyDescriptor.XsdName = "DDS-FIELD-REPLY-TOPIC-REF";
                    propertyDescriptor.QualifiedName = "DdsCpServiceInstance.ddsFieldReplyTopic";
                    propertyDescriptor.Description = "Reference to the DdsTopic used as fragment for the topic name of field setters. [LifeCycleStatus = CANDIDATE!!!]";
                    // The allowed value type is a topic reference, not the topic itself. Reading
                    // it builds the reference descriptor, whose Dest property in turn builds the
                    // IDdsCpTopicHelper descriptor.
                    propertyDescriptor.TypeDescriptors.Add(IDdsCpTopicObjectRefHelper.TypeDescriptor);
                    // Lower bound 0 and upper bound 1 make the property optional and
                    // single-valued; all seven properties here use the same 0..1 range.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                    // The field request, method reply and method request topic references repeat
                    // the field reply pattern, differing only in names, XSD tag and description.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DdsFieldRequestTopicRef";
                    propertyDescriptor.XsdName = "DDS-FIELD-REQUEST-TOPIC-REF";
                    propertyDescriptor.QualifiedName = "DdsCpServiceInstance.ddsFieldRequestTopic";
                    propertyDescriptor.Description = "Reference to the DdsTopic used as fragment for the topic name of field getters. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.TypeDescriptors.Add(IDdsCpTopicObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DdsMethodReplyTopicRef";
                    propertyDescriptor.XsdName = "DDS-METHOD-REPLY-TOPIC-REF";
                    propertyDescriptor.QualifiedName = "DdsCpServiceInstance.ddsMethodReplyTopic";
                    propertyDescriptor.Description = "Reference to the DdsTopic used as fragment for the topic name of method replies. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.TypeDescriptors.Add(IDdsCpTopicObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DdsMethodRequestTopicRef";
                    propertyDescriptor.XsdName = "DDS-METHOD-REQUEST-TOPIC-REF";
                    propertyDescriptor.QualifiedName = "DdsCpServiceInstance.ddsMethodRequestTopic";
                    propertyDescriptor.Description = "Reference to the DdsTopic used as fragment for the topic name of method requests. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.TypeDescriptors.Add(IDdsCpTopicObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DdsServiceQosProfileRef";
                    propertyDescriptor.XsdName = "DDS-SERVICE-QOS-PROFILE-REF";
                    propertyDescriptor.QualifiedName = "DdsCpServiceInstance.ddsServiceQosProfile";
                    propertyDescriptor.Description = "Reference to the QOS Profile used for the service. [LifeCycleStatus = CANDIDATE!!!]";
                    // The QoS profile reference uses a different reference-descriptor helper from
                    // the four topic references above it.
                    propertyDescriptor.TypeDescriptors.Add(IDdsCpQosProfileObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                    // The two identifier properties that follow get no TypeDescriptors entry,
                    // unlike the five reference properties before them.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ServiceInstanceId";
                    propertyDescriptor.XsdName = "SERVICE-INSTANCE-ID";
                    propertyDescriptor.QualifiedName = "DdsCpServiceInstance.serviceInstanceId";
                    propertyDescriptor.Description = "Identification number that is used by DDS to identify DomainParticipants associated with an instance of the service. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ServiceInterfaceId";
                    propertyDescriptor.XsdName = "SERVICE-INTERFACE-ID";
                    propertyDescriptor.QualifiedName = "DdsCpServiceInstance.serviceInterfaceId";
                    propertyDescriptor.Description = "Unique Identifier that identifies the ServiceInterface in DDS. This Identifier is encoded in the USER_DATA QoS of the DomainParticipant associated with the Service Instance and its value is propagated by DDS Discovery messages. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                }
                // Returns the cached descriptor, whether it was just built or already present.
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore CS0108
