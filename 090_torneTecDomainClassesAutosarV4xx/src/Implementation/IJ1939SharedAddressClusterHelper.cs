    /*
     * Lazily builds and caches the descriptor for the IJ1939SharedAddressCluster interface. It
     * sets names, description and valid status, and adds seven realized interface descriptors,
     * including its own and the variation-point one. It adds one property: an unbounded, possibly
     * empty list of J1939 cluster references. The field is stored before it is filled so the
     * self-reference can return.
     */
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
    {
        public class IJ1939SharedAddressClusterHelper
        {
            /// <summary>
            /// Null until the first getter call; after that it always holds the same descriptor.
            /// </summary>
            private static ITypeDescriptor _typeDescriptor;
            public static ITypeDescriptor TypeDescriptor
            {
                get
                {
                    if ((_typeDescriptor == null))
                    {
                        // Set before any member, so the self-reference below finds it non-null and
                        // does not recurse.
                        _typeDescriptor = new TypeDescriptor(typeof(IJ1939SharedAddressCluster));
                        _typeDescriptor.XsdName = "IJ1939SharedAddressCluster";
                        _typeDescriptor.QualifiedName = "J1939SharedAddressCluster";
                        _typeDescriptor.Description = "This meta-class represents the ability to identify several J1939Clusters that share a common address space for the routing of messages";
                        _typeDescriptor.IsInterface = true;
                        _typeDescriptor.LifeCycleStatus = "valid";
                        // Re-entrant call: it returns the descriptor being built, which is thus
                        // listed among its own realized interfaces.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939SharedAddressClusterHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                        // IHasVariationPoint appears here, though the reference property below
                        // sets no split key or binding time.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                        // The only property of this type; it gets an element type and bounds but
                        // no split or binding settings.
                        IPropertyDescriptor ParticipatingJ1939ClusterRefsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        ParticipatingJ1939ClusterRefsDescriptor.Name = "ParticipatingJ1939ClusterRefs";
                        // The XSD name splits the number as J-1939 in
                        // PARTICIPATING-J-1939-CLUSTER-REFS, while Name and QualifiedName write
                        // J1939 unbroken; XML lookups must use this exact form.
                        ParticipatingJ1939ClusterRefsDescriptor.XsdName = "PARTICIPATING-J-1939-CLUSTER-REFS";
                        ParticipatingJ1939ClusterRefsDescriptor.QualifiedName = "J1939SharedAddressCluster.participatingJ1939Cluster";
                        ParticipatingJ1939ClusterRefsDescriptor.Description = "This identifies the J1939Clusters that share a common address space";
                        // Elements of the list are described by the cluster object reference
                        // descriptor, whose helper is built on first touch here.
                        ParticipatingJ1939ClusterRefsDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939ClusterObjectRefHelper.TypeDescriptor);
                        ParticipatingJ1939ClusterRefsDescriptor.LowerMultiplicity = ((int?)(0));
                        // Lower 0 and upper int.MaxValue: the list may be empty and has no
                        // practical upper limit.
                        ParticipatingJ1939ClusterRefsDescriptor.UpperMultiplicity = ((int?)(int.MaxValue));
                        ParticipatingJ1939ClusterRefsDescriptor.LifeCycleStatus = "valid";
                    }
                    // Returns the single cached descriptor.
                    return _typeDescriptor;
                }
            }
        }
    }
