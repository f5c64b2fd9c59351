/*
 * Builds the descriptor of the ISecurityEventContextMapping interface lazily and caches it,
 * including three list-valued properties that each take another helper's descriptor as their
 * element type. The first read constructs the object and stores it, then fills its names, realized
 * interfaces and properties in order; every later read returns the cached instance. The
 * descriptors of referenced helpers are built on demand as their TypeDescriptor getters are read
 * here. ISecurityEventContextMappingFunctionalClusterHelper lists this descriptor among its own
 * realized interfaces.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    public class ISecurityEventContextMappingHelper
    {
        
        /// <summary>
        /// Null until the first access; afterwards the one shared descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigning the field before filling it lets the self-reference on the
                    // realized-interface list, and any nested read from another helper, get this
                    // object back rather than re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecurityEventContextMapping));
                    _typeDescriptor.XsdName = "ISecurityEventContextMapping";
                    _typeDescriptor.QualifiedName = "SecurityEventContextMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to create an association between a collect" +
                        "ion of security events, an IdsM instance which handles the security events and " +
                        "the filter chains applicable to the security events.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Reads this property again; the field is already set, so this adds the
                    // descriptor under construction to its own list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Name is plural while QualifiedName keeps the singular role, FilterChains
                    // against SecurityEventContextMapping.filterChain; the other two properties
                    // follow the same pattern, with XsdName as the upper-case hyphenated tag.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor0.Name = "FilterChains";
                    propertyDescriptor0.XsdName = "FILTER-CHAINS";
                    propertyDescriptor0.QualifiedName = "SecurityEventContextMapping.filterChain";
                    propertyDescriptor0.Description = "This reference defines the filter chain to be applied to each of the referenced s" +
                        "ecurity events (depending on the reporting mode). This property was modified du" +
                        "e to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]" +
                        "";
                    // The element type is the descriptor from
                    // ISecurityEventFilterChainRefConditionalHelper, built now if no earlier read
                    // has built it.
                    propertyDescriptor0.TypeDescriptors.Add(ISecurityEventFilterChainRefConditionalHelper.TypeDescriptor);
                    // Lower 0 and upper int.MaxValue make the list optional and, in practice,
                    // unbounded.
                    propertyDescriptor0.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor0.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    propertyDescriptor0.IsSplitable = new System.Nullable<bool>(true);
                    // Splitkey is a comma-separated pair of paths: the referenced filter chain of
                    // each entry and that entry's variation point short label.
                    propertyDescriptor0.Splitkey = "filterChain.securityEventFilterChain, filterChain.variationPoint.shortLabel";
                    // The three properties differ in latest binding time: FilterChains and
                    // MappedSecurityEvents use preCompileTime, while IdsmInstances uses
                    // systemDesignTime.
                    propertyDescriptor0.LatestBindingTime = "preCompileTime";
                    propertyDescriptor0.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "IdsmInstances";
                    propertyDescriptor1.XsdName = "IDSM-INSTANCES";
                    propertyDescriptor1.QualifiedName = "SecurityEventContextMapping.idsmInstance";
                    propertyDescriptor1.Description = "This reference defines the IdsmInstance onto which the security events are mapped" +
                        ". This property was modified due to atpVariation (DirectedAssociationPattern). [L" +
                        "ifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor1.TypeDescriptors.Add(IIdsmInstanceRefConditionalHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    propertyDescriptor1.IsSplitable = new System.Nullable<bool>(true);
                    propertyDescriptor1.Splitkey = "idsmInstance.idsmInstance, idsmInstance.variationPoint.shortLabel";
                    propertyDescriptor1.LatestBindingTime = "systemDesignTime";
                    propertyDescriptor1.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "MappedSecurityEvents";
                    propertyDescriptor2.XsdName = "MAPPED-SECURITY-EVENTS";
                    propertyDescriptor2.QualifiedName = "SecurityEventContextMapping.mappedSecurityEvent";
                    propertyDescriptor2.Description = "This aggregation represents (through further references) the SecurityEventDefini" +
                        "tions to be mapped to an IdsmInstance with additional mapping-dependent properti" +
                        "es. [LifeCycleStatus = CANDIDATE!!!]";
                    // Unlike the two reference lists, this one takes the
                    // ISecurityEventContextProps descriptor as its element type, and its split key
                    // uses each entry's own shortName rather than a referenced target.
                    propertyDescriptor2.TypeDescriptors.Add(ISecurityEventContextPropsHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor2.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    propertyDescriptor2.IsSplitable = new System.Nullable<bool>(true);
                    propertyDescriptor2.Splitkey = "mappedSecurityEvent.shortName, mappedSecurityEvent.variationPoint.shortLabel";
                    propertyDescriptor2.LatestBindingTime = "preCompileTime";
                    propertyDescriptor2.LifeCycleStatus = "candidate";
                }
                // Every later call returns this same instance without rebuilding it.
                return _typeDescriptor;
            }
        }
    }
}
