/*
 * Lazily builds and caches the descriptor for ISwComponentMappingConstraints, an element that
 * holds three lists of mapping constraints. The first read of TypeDescriptor fills the static
 * field and links ten realized-interface descriptors taken from other helpers. It then adds one
 * property descriptor per list; later reads return the cached object.
 * ISwComponentMappingConstraintsObjectRefHelper reads this descriptor as the target type of its
 * Dest property, so that helper can be what triggers the build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using M1 = global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using M2 = global::torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using Autosar = global::torneTec.DomainClasses.Autosar;
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;
    using Foundation = global::torneTec.DomainClasses.Autosar.Foundation;

    public class ISwComponentMappingConstraintsHelper
    {
        #region TypeDescriptor Support
    
        /// <summary>
        /// Null until the first read; afterwards it holds the shared instance returned by every
        /// read.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the associated type.
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before it is filled. That way the self-entry at the head of the
                    // interface list gets this object back instead of re-entering the builder.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwComponentMappingConstraints));
                    _typeDescriptor.XsdName = @"ISwComponentMappingConstraints";
                    _typeDescriptor.QualifiedName = @"SwComponentMappingConstraints";
                    _typeDescriptor.Description = @"Collection of constraints that are valid for particular SwComponentTypes.";
                    _typeDescriptor.IsInterface =  true ;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The list starts with the type itself. Nine more entries follow, from
                    // GalroDorElementHelper's descriptor through the packageable, collectable,
                    // identifiable and referrable helpers to the object and variation-point
                    // helpers. Any of these reads may first build that helper's descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M1.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IHasVariationPointHelper.TypeDescriptor);
                    
                    /* Code for property 'RteEventSeparations'. */
                    Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                    n.Name = @"RteEventSeparations";
                    n.XsdName = @"RTE-EVENT-SEPARATIONS";
                    // Name and XsdName are plural while the qualified role is singular,
                    // rteEventSeparation; the two properties after this one follow the same
                    // pattern.
                    n.QualifiedName = @"SwComponentMappingConstraints.rteEventSeparation";
                    n.Description = @"Separation constraint that limits the mapping freedom for the mapping of RteEvents to OsTasks in the context of a SwComponent.";
                    // Reading IRteEventInCompositionSeparationHelper's descriptor here builds it
                    // if it does not exist yet, so construction can fan out from this point.
                    n.TypeDescriptors.Add(M2.IRteEventInCompositionSeparationHelper.TypeDescriptor);
                     n.LowerMultiplicity =  0 ;
                     n.UpperMultiplicity =  int.MaxValue ;
                    n.LifeCycleStatus = @"valid";
                    
                    /* Code for property 'RteEventToOsTaskProxyMappings'. */
                    Foundation.IPropertyDescriptor o = _typeDescriptor.PropertyDescriptors.AddNew();
                    o.Name = @"RteEventToOsTaskProxyMappings";
                    o.XsdName = @"RTE-EVENT-TO-OS-TASK-PROXY-MAPPINGS";
                    o.QualifiedName = @"SwComponentMappingConstraints.rteEventToOsTaskProxyMapping";
                    o.Description = @"Constraint that enforces a mapping of RteEvent to a particular OsTask in the context of a SwComponent.";
                    o.TypeDescriptors.Add(M2.IRteEventInCompositionToOsTaskProxyMappingHelper.TypeDescriptor);
                     o.LowerMultiplicity =  0 ;
                     o.UpperMultiplicity =  int.MaxValue ;
                    o.LifeCycleStatus = @"valid";
                    
                    /* Code for property 'SwcToApplicationPartitionMappings'. */
                    Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = @"SwcToApplicationPartitionMappings";
                    p.XsdName = @"SWC-TO-APPLICATION-PARTITION-MAPPINGS";
                    p.QualifiedName = @"SwComponentMappingConstraints.swcToApplicationPartitionMapping";
                    p.Description = @"Constraint that enforces a mapping of a Swc to a particular Application Partition. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    p.TypeDescriptors.Add(M2.ISwcToApplicationPartitionMappingHelper.TypeDescriptor);
                     p.LowerMultiplicity =  0 ;
                     p.UpperMultiplicity =  int.MaxValue ;
                    p.LifeCycleStatus = @"valid";
                }

                // Returns the cached instance, built now or on an earlier read.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
