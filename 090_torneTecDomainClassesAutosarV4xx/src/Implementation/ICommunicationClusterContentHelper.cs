#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// There are no comments for ICommunicationClusterContentHelper in the schema.
    /// </summary>
    public class ICommunicationClusterContentHelper
    {
        
        /// <summary>
        /// Holds the cached descriptor. It is null until the first read of TypeDescriptor, and
        /// nothing in this class sets it back to null afterwards.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the corresponding type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while nothing is cached. Every later read skips straight to
                // the return.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any other setting because the interface list
                    // below reads TypeDescriptor again. With the field already non-null, that
                    // nested read returns this partly built object instead of starting the build
                    // again without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationClusterContent));
                    _typeDescriptor.XsdName = "ICommunicationClusterContent";
                    _typeDescriptor.QualifiedName = "CommunicationCluster";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The interface is listed as realizing itself. This nested read relies on the
                    // assignment above, so it adds the very instance that is still being filled
                    // in.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // If the Foundation helper has not been read before, reading its
                    // TypeDescriptor may build its descriptor at this point. If it reads this
                    // helper in turn, it receives the instance already stored above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc1;
                    // AddNew on the collection yields the descriptor that the following lines
                    // configure. Each of the five property blocks uses its own local in the same
                    // way.
                    TempPropertyDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    TempPropertyDesc1.Name = "Baudrate";
                    TempPropertyDesc1.XsdName = "BAUDRATE";
                    TempPropertyDesc1.QualifiedName = "CommunicationCluster.baudrate";
                    TempPropertyDesc1.Description = "Channels speed in bits/s.";
                    // The multiplicity is 0..1, so Baudrate may be absent or appear once, but
                    // never twice.
                    TempPropertyDesc1.LowerMultiplicity = 0;
                    TempPropertyDesc1.UpperMultiplicity = 1;
                    TempPropertyDesc1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc2;
                    TempPropertyDesc2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    TempPropertyDesc2.Name = "PhysicalChannels";
                    TempPropertyDesc2.XsdName = "PHYSICAL-CHANNELS";
                    TempPropertyDesc2.QualifiedName = "CommunicationCluster.physicalChannel";
                    TempPropertyDesc2.Description = "This relationship defines which channel element belongs to which cluster. A chann" +
                        "el shall be assigned to exactly one cluster, whereas a cluster may have one or " +
                        "more channels.";
                    // PhysicalChannels accepts six element types, one per helper added here. Each
                    // helper may build its own descriptor on this first read.
                    TempPropertyDesc2.TypeDescriptors.Add(Implementation.ICanPhysicalChannelHelper.TypeDescriptor);
                    TempPropertyDesc2.TypeDescriptors.Add(Implementation.IEthernetPhysicalChannelHelper.TypeDescriptor);
                    TempPropertyDesc2.TypeDescriptors.Add(Implementation.IFlexrayPhysicalChannelHelper.TypeDescriptor);
                    TempPropertyDesc2.TypeDescriptors.Add(Implementation.ILinPhysicalChannelHelper.TypeDescriptor);
                    TempPropertyDesc2.TypeDescriptors.Add(Implementation.ITtcanPhysicalChannelHelper.TypeDescriptor);
                    TempPropertyDesc2.TypeDescriptors.Add(Implementation.IUserDefinedPhysicalChannelHelper.TypeDescriptor);
                    TempPropertyDesc2.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue stands for no limit. Together with the lower
                    // bound of 0, the list may hold zero or any number of channels.
                    TempPropertyDesc2.UpperMultiplicity = int.MaxValue;
                    TempPropertyDesc2.IsSplitable = true;
                    // The split key names two comma-separated paths: the channel's shortName and
                    // the shortLabel of its variation point.
                    TempPropertyDesc2.Splitkey = "physicalChannel.shortName, physicalChannel.variationPoint.shortLabel";
                    // Of the five properties here, only PhysicalChannels carries a latest binding
                    // time.
                    TempPropertyDesc2.LatestBindingTime = "systemDesignTime";
                    TempPropertyDesc2.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc3;
                    TempPropertyDesc3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    TempPropertyDesc3.Name = "ProtocolName";
                    TempPropertyDesc3.XsdName = "PROTOCOL-NAME";
                    TempPropertyDesc3.QualifiedName = "CommunicationCluster.protocolName";
                    TempPropertyDesc3.Description = "The name of the protocol used.";
                    TempPropertyDesc3.LowerMultiplicity = 0;
                    TempPropertyDesc3.UpperMultiplicity = 1;
                    TempPropertyDesc3.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc4;
                    TempPropertyDesc4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    TempPropertyDesc4.Name = "ProtocolVersion";
                    TempPropertyDesc4.XsdName = "PROTOCOL-VERSION";
                    TempPropertyDesc4.QualifiedName = "CommunicationCluster.protocolVersion";
                    TempPropertyDesc4.Description = "The version of the protocol used.";
                    TempPropertyDesc4.LowerMultiplicity = 0;
                    TempPropertyDesc4.UpperMultiplicity = 1;
                    TempPropertyDesc4.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc5;
                    TempPropertyDesc5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    TempPropertyDesc5.Name = "Speed";
                    TempPropertyDesc5.XsdName = "SPEED";
                    TempPropertyDesc5.QualifiedName = "CommunicationCluster.speed";
                    TempPropertyDesc5.Description = "This attribute is deprecated and is replaced by the attribute \"baudrate\". Old desc" +
                        "ription: Channels speed in kbps. [LifeCycleStatus = REMOVED!!!]";
                    TempPropertyDesc5.LowerMultiplicity = 0;
                    TempPropertyDesc5.UpperMultiplicity = 1;
                    // Speed is still described in full, but its status is "removed", while the
                    // other four properties are "valid". The description text carries the same
                    // marker.
                    TempPropertyDesc5.LifeCycleStatus = "removed";
                }
                // Returns the cached object, which is identical on every read once it has been
                // built.
                return _typeDescriptor;
            }
        }
    }
}
#pragma warning restore 1591
