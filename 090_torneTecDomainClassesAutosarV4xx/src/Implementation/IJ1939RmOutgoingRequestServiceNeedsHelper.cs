    /*
     * Lazily builds and caches the descriptor for the IJ1939RmOutgoingRequestServiceNeeds
     * interface. It sets only naming, description, interface flag, valid status and seven realized
     * interface descriptors. It has no properties and follows the same first-call build pattern as
     * the incoming-request helper.
     */
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
    {
        public class IJ1939RmOutgoingRequestServiceNeedsHelper
        {
            /// <summary>
            /// Shared cache; a null value means the descriptor has not been built yet.
            /// </summary>
            private static ITypeDescriptor _typeDescriptor;
            public static ITypeDescriptor TypeDescriptor
            {
                get
                {
                    // A non-null cache skips the whole build, so the fields below are written
                    // once.
                    if ((_typeDescriptor == null))
                    {
                        // Storing the new object first makes re-entrant getter calls during the
                        // build return it rather than start another build.
                        _typeDescriptor = new TypeDescriptor(typeof(IJ1939RmOutgoingRequestServiceNeeds));
                        _typeDescriptor.XsdName = "IJ1939RmOutgoingRequestServiceNeeds";
                        _typeDescriptor.QualifiedName = "J1939RmOutgoingRequestServiceNeeds";
                        _typeDescriptor.Description = "This meta-class shall be used to specify needs with respect to the configuration of the J1939Rm, in particular for the case where an ApplicationSwComponentType needs to send a request to another J1939 node.";
                        _typeDescriptor.IsInterface = true;
                        _typeDescriptor.LifeCycleStatus = "valid";
                        // This self-entry is the partly built descriptor, obtained through the
                        // re-entrant getter call.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939RmOutgoingRequestServiceNeedsHelper.TypeDescriptor);
                        // Reading the other helpers' descriptors here may trigger their own
                        // first-time builds, in the order listed.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    }
                    // Returns the cached descriptor, which has no property descriptors.
                    return _typeDescriptor;
                }
            }
        }
    }
