    /*
     * Lazily builds and caches the metadata descriptor for the IJ1939RmIncomingRequestServiceNeeds
     * interface. It sets only names, description, the interface flag, valid status and seven
     * realized interface descriptors, one of them its own. It declares no properties.
     */
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
    {
        public class IJ1939RmIncomingRequestServiceNeedsHelper
        {
            /// <summary>
            /// Starts null; the getter fills it on first access and hands out that same object
            /// afterwards.
            /// </summary>
            private static ITypeDescriptor _typeDescriptor;
            public static ITypeDescriptor TypeDescriptor
            {
                get
                {
                    if ((_typeDescriptor == null))
                    {
                        // Assigned before the interface list is filled, so the self-reference
                        // below gets this object back instead of recursing.
                        _typeDescriptor = new TypeDescriptor(typeof(IJ1939RmIncomingRequestServiceNeeds));
                        _typeDescriptor.XsdName = "IJ1939RmIncomingRequestServiceNeeds";
                        _typeDescriptor.QualifiedName = "J1939RmIncomingRequestServiceNeeds";
                        _typeDescriptor.Description = "\"This meta-class shall be used to specify needs with respect to the configuration of the J1939Rm, in particular for the case where an ApplicationSwComponentType needs to accept a request from another J1939 node.";
                        _typeDescriptor.IsInterface = true;
                        _typeDescriptor.LifeCycleStatus = "valid";
                        // Re-enters the getter, which now returns the partly built descriptor, so
                        // the type lists itself as a realized interface.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939RmIncomingRequestServiceNeedsHelper.TypeDescriptor);
                        // The service-needs descriptor follows the self-entry. The remaining five
                        // are the identifiable and referrable ancestry, ending with the foundation
                        // object descriptor.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    }
                    // The property collection stays empty for this type, since no property is
                    // added.
                    return _typeDescriptor;
                }
            }
        }
    }
