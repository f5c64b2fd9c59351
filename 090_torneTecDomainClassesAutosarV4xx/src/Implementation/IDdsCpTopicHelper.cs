/*
 * Lazily builds the shared metadata descriptor for DdsCpTopic and caches it in a static field for
 * later reads. It lists six realized interface descriptors, with itself first, and two optional
 * properties: a partition reference and a topic name. IDdsCpTopicObjectRefHelper points its Dest
 * property at this descriptor, so building a topic reference descriptor also builds this one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



#pragma warning disable CS0108

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsCpTopicHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface list is filled, which keeps the
                    // self-reference on the following lines from recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsCpTopic));
                    _typeDescriptor.XsdName = "IDdsCpTopic";
                    _typeDescriptor.QualifiedName = "DdsCpTopic";
                    _typeDescriptor.Description = "Definition of a DDS Partition.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpTopicHelper.TypeDescriptor);
                    // The identifiable, multilanguage-referrable, referrable and referrable-object
                    // descriptors give a topic the same naming layers as the service instance. The
                    // service-instance and variation-point entries are left out.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // AddNew returns the freshly appended entry, so the partition reference
                    // becomes the first property and TopicName the second.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DdsPartitionRef";
                    propertyDescriptor.XsdName = "DDS-PARTITION-REF";
                    propertyDescriptor.QualifiedName = "DdsCpTopic.ddsPartition";
                    propertyDescriptor.Description = "Reference to the DDS Partition this topic is communicated. [LifeCycleStatus = CANDIDATE!!!]";
                    // The partition is linked through a reference descriptor, so reading it may
                    // trigger IDdsCpPartitionObjectRefHelper's own lazy build.
                    propertyDescriptor.TypeDescriptors.Add(IDdsCpPartitionObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                    // TopicName carries no TypeDescriptors entry, unlike the partition reference
                    // above; its bounds are again 0..1.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "TopicName";
                    propertyDescriptor.XsdName = "TOPIC-NAME";
                    propertyDescriptor.QualifiedName = "DdsCpTopic.topicName";
                    propertyDescriptor.Description = "Definition of the DDS Topic Name. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                }
                // Later reads skip the build and return the same cached object.
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore CS0108
