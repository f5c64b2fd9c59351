/*
 * Lazily builds and caches the metadata descriptor for the CP Software Cluster mapping set
 * interface. The descriptor holds its XSD and qualified names, a description, a flat list of
 * realized interfaces and five property descriptors for the mapping collections it aggregates. The
 * static TypeDescriptor getter is the only entry point: the first read fills the private static
 * field, and every later read returns that same object. While building, it reads other helpers'
 * TypeDescriptor getters, so each of those descriptors is built on demand the first time this one
 * is.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICpSoftwareClusterMappingSetHelper
    {
        
        /// <summary>
        /// Cache for the descriptor: null until the first read of TypeDescriptor, then set once and
        /// never reset, so every caller shares one instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction runs only while the cache is empty; after the first read the getter
                // is a plain field read.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before anything else is filled in. The self-reference
                    // below re-enters this getter, finds the field non-null and gets back this
                    // partly built object rather than recursing without end; moving this
                    // assignment later would break that.
                    _typeDescriptor = new TypeDescriptor(typeof(ICpSoftwareClusterMappingSet));
                    _typeDescriptor.XsdName = "ICpSoftwareClusterMappingSet";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterMappingSet";
                    _typeDescriptor.Description = @"This meta-class represents the ability to aggregate a collection of CP Software Cluster relevant mappings. This is applicable if a CP Software Cluster is described besides a concrete System, e.g. a reusable CP Software Cluster.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself among its realized interfaces; at this moment
                    // the returned instance has no property descriptors yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterMappingSetHelper.TypeDescriptor);
                    // The rest of the list names the whole inherited chain flat, not only direct
                    // bases, each taken from its own helper's lazily built descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // One variable is reused for every property: each AddNew result is filled by
                    // the assignments that follow, so a block must finish setting its fields
                    // before the next AddNew reassigns it.
                    IPropertyDescriptor Prop;
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "PortElementToComResourceMappings";
                    Prop.XsdName = "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS";
                    Prop.QualifiedName = "CpSoftwareClusterMappingSet.portElementToComResourceMapping";
                    Prop.Description = @"maps a communication resource to CP Software Clusters";
                    Prop.TypeDescriptors.Add(IPortElementToCommunicationResourceMappingHelper.TypeDescriptor);
                    // Lower 0 with upper int.MaxValue marks an optional, unbounded collection; the
                    // same pair recurs for every list property in these descriptors.
                    Prop.LowerMultiplicity = 0;
                    Prop.UpperMultiplicity = int.MaxValue;
                    Prop.IsSplitable = true;
                    // The split key is a comma separated pair of paths, the entry's short name and
                    // its variation point's short label; the other three collections of this set
                    // use the same pattern with their own role name.
                    Prop.Splitkey = "portElementToComResourceMapping.shortName, portElementToComResourceMapping.variationPoint.shortLabel";
                    // Binding times differ per property: postBuild here and for the SWC mappings,
                    // systemDesignTime for the resource to partition mappings, preCompileTime for
                    // the cluster to resource mappings, and none for the single cluster to
                    // partition mapping.
                    Prop.LatestBindingTime = "postBuild";
                    Prop.LifeCycleStatus = "valid";
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "ResourceToApplicationPartitionMappings";
                    Prop.XsdName = "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS";
                    Prop.QualifiedName = "CpSoftwareClusterMappingSet.resourceToApplicationPartitionMapping";
                    Prop.Description = @"Maps a Software Cluster resource to an Application Partition to restrict the usage.";
                    Prop.TypeDescriptors.Add(ICpSoftwareClusterResourceToApplicationPartitionMappingHelper.TypeDescriptor);
                    Prop.LowerMultiplicity = 0;
                    Prop.UpperMultiplicity = int.MaxValue;
                    Prop.IsSplitable = true;
                    Prop.Splitkey = "resourceToApplicationPartitionMapping.shortName, resourceToApplicationPartitionMapping.variationPoint.shortLabel";
                    Prop.LatestBindingTime = "systemDesignTime";
                    Prop.LifeCycleStatus = "valid";
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "SoftwareClusterToApplicationPartitionMapping";
                    Prop.XsdName = "SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPING";
                    Prop.QualifiedName = "CpSoftwareClusterMappingSet.softwareClusterToApplicationPartitionMapping";
                    // This is the only property of the set with upper multiplicity 1, and it sets
                    // no IsSplitable, Splitkey or LatestBindingTime, consistent with its
                    // description that its variation point shall not exist in models.
                    Prop.Description = @"Maps a Software Cluster to an Application Partition to restrict the usage. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    Prop.TypeDescriptors.Add(ICpSoftwareClusterToApplicationPartitionMappingHelper.TypeDescriptor);
                    Prop.LowerMultiplicity = 0;
                    Prop.UpperMultiplicity = 1;
                    Prop.LifeCycleStatus = "valid";
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "SoftwareClusterToResourceMappings";
                    Prop.XsdName = "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS";
                    Prop.QualifiedName = "CpSoftwareClusterMappingSet.softwareClusterToResourceMapping";
                    Prop.Description = @"maps a service resource to CP Software Clusters";
                    Prop.TypeDescriptors.Add(ICpSoftwareClusterToResourceMappingHelper.TypeDescriptor);
                    Prop.LowerMultiplicity = 0;
                    Prop.UpperMultiplicity = int.MaxValue;
                    Prop.IsSplitable = true;
                    Prop.Splitkey = "softwareClusterToResourceMapping.shortName, softwareClusterToResourceMapping.variationPoint.shortLabel";
                    Prop.LatestBindingTime = "preCompileTime";
                    Prop.LifeCycleStatus = "valid";
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "SwcToApplicationPartitionMappings";
                    Prop.XsdName = "SWC-TO-APPLICATION-PARTITION-MAPPINGS";
                    Prop.QualifiedName = "CpSoftwareClusterMappingSet.swcToApplicationPartitionMapping";
                    Prop.Description = @"maps SwComponentPrototypes in a CP Software Cluster to ApplicationPartitions";
                    Prop.TypeDescriptors.Add(ISwcToApplicationPartitionMappingHelper.TypeDescriptor);
                    Prop.LowerMultiplicity = 0;
                    Prop.UpperMultiplicity = int.MaxValue;
                    Prop.IsSplitable = true;
                    Prop.Splitkey = "swcToApplicationPartitionMapping.shortName, swcToApplicationPartitionMapping.variationPoint.shortLabel";
                    Prop.LatestBindingTime = "postBuild";
                    Prop.LifeCycleStatus = "valid";
                }
                // Returns the cached instance, including to re-entrant calls made while the block
                // above is still running.
                return _typeDescriptor;
            }
        }
    }
}
