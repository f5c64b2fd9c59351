/*
 * Lazily creates and caches one metadata descriptor for the INmConfig interface, then returns that
 * same instance on every later read. The descriptor lists the interface itself and a chain of
 * base-element descriptors as realized interfaces. It also defines three unbounded, splitable
 * collection properties for clusters, cluster couplings and ECUs. Each collection registers the
 * concrete element types it may hold by calling the TypeDescriptor getters of other helpers, so
 * the first read here also triggers their construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Provides factory operations for objects of type <see cref="INmConfig"/>.
    /// </summary>
    public class INmConfigHelper
    {
        /// <summary>
        /// Shared cache of the descriptor; it stays null until the first read of TypeDescriptor and
        /// is not cleared by the code shown.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> for <see cref="INmConfig"/>.
        /// </summary>
        /// <value>An <see cref="ITypeDescriptor"/> object for the <see cref="INmConfig"/> type.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once; later reads bypass this block and return the
                // cached object.
                if (_typeDescriptor == null)
                {
                    // Assigning the field first lets the self-reference in the realized-interface
                    // list return this same object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(INmConfig));
                    _typeDescriptor.XsdName = @"INmConfig";
                    _typeDescriptor.QualifiedName = @"NmConfig";
                    _typeDescriptor.Description = @"Contains the all configuration elements for AUTOSAR Nm.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The nested read returns the still-incomplete descriptor, so INmConfig is
                    // listed among its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmConfigHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew creates and attaches a property descriptor; each of the three blocks
                    // below configures one collection property.
                    IPropertyDescriptor typeDescriptorNmClusters = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmClusters.Name = @"NmClusters";
                    typeDescriptorNmClusters.XsdName = @"NM-CLUSTERS";
                    typeDescriptorNmClusters.QualifiedName = @"NmConfig.nmCluster";
                    typeDescriptorNmClusters.Description = @"Collection of NM Clusters atpVariation: Derived, because cluster can be variable.";
                    // Five cluster kinds are allowed as elements of NmClusters, one more than the
                    // four node kinds allowed in NmCluster.NmNodes.
                    typeDescriptorNmClusters.TypeDescriptors.Add(ICanNmClusterHelper.TypeDescriptor);
                    typeDescriptorNmClusters.TypeDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor);
                    typeDescriptorNmClusters.TypeDescriptors.Add(IJ1939NmClusterHelper.TypeDescriptor);
                    typeDescriptorNmClusters.TypeDescriptors.Add(ILinNmClusterHelper.TypeDescriptor);
                    typeDescriptorNmClusters.TypeDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor);
                    typeDescriptorNmClusters.LowerMultiplicity = 0;
                    // int.MaxValue marks the collection as unbounded; together with a lower bound
                    // of 0, an empty collection is valid.
                    typeDescriptorNmClusters.UpperMultiplicity = int.MaxValue;
                    typeDescriptorNmClusters.IsSplitable = true;
                    // The split key pairs each cluster's shortName with its variation point's
                    // shortLabel.
                    typeDescriptorNmClusters.Splitkey = @"nmCluster.shortName, nmCluster.variationPoint.shortLabel";
                    typeDescriptorNmClusters.LatestBindingTime = @"postBuild";
                    typeDescriptorNmClusters.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmClusterCouplings = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmClusterCouplings.Name = @"NmClusterCouplings";
                    typeDescriptorNmClusterCouplings.XsdName = @"NM-CLUSTER-COUPLINGS";
                    typeDescriptorNmClusterCouplings.QualifiedName = @"NmConfig.nmClusterCoupling";
                    typeDescriptorNmClusterCouplings.Description = @"Collection of NmClusterCouplings atpVariation: Derived, because NmCluster can vary.";
                    // Only CAN, FlexRay and UDP couplings are registered as element types for
                    // NmClusterCouplings.
                    typeDescriptorNmClusterCouplings.TypeDescriptors.Add(ICanNmClusterCouplingHelper.TypeDescriptor);
                    typeDescriptorNmClusterCouplings.TypeDescriptors.Add(IFlexrayNmClusterCouplingHelper.TypeDescriptor);
                    typeDescriptorNmClusterCouplings.TypeDescriptors.Add(IUdpNmClusterCouplingHelper.TypeDescriptor);
                    typeDescriptorNmClusterCouplings.LowerMultiplicity = 0;
                    typeDescriptorNmClusterCouplings.UpperMultiplicity = int.MaxValue;
                    typeDescriptorNmClusterCouplings.IsSplitable = true;
                    typeDescriptorNmClusterCouplings.Splitkey = @"nmClusterCoupling, nmClusterCoupling.variationPoint.shortLabel";
                    typeDescriptorNmClusterCouplings.LatestBindingTime = @"postBuild";
                    typeDescriptorNmClusterCouplings.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmIfEcus = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmIfEcus.Name = @"NmIfEcus";
                    typeDescriptorNmIfEcus.XsdName = @"NM-IF-ECUS";
                    typeDescriptorNmIfEcus.QualifiedName = @"NmConfig.nmIfEcu";
                    typeDescriptorNmIfEcus.Description = @"Collection of NM ECUs atpVariation: Derived, because EcuInstance can be variable.";
                    // NmIfEcus registers a single element type, the NmEcu descriptor.
                    typeDescriptorNmIfEcus.TypeDescriptors.Add(INmEcuHelper.TypeDescriptor);
                    typeDescriptorNmIfEcus.LowerMultiplicity = 0;
                    typeDescriptorNmIfEcus.UpperMultiplicity = int.MaxValue;
                    typeDescriptorNmIfEcus.IsSplitable = true;
                    typeDescriptorNmIfEcus.Splitkey = @"nmIfEcu.shortName, nmIfEcu.variationPoint.shortLabel";
                    // NmIfEcus records "preCompileTime" as its latest binding time, while the
                    // other two collections record "postBuild".
                    typeDescriptorNmIfEcus.LatestBindingTime = @"preCompileTime";
                    typeDescriptorNmIfEcus.LifeCycleStatus = @"valid";
                }

                // Hands back the cached descriptor, whether it was built during this call or
                // earlier.
                return _typeDescriptor;
            }
        }
    }
}
