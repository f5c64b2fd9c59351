/*
 * Builds and caches, on first read, the metadata descriptor for IServiceInterfacePedigree, which
 * groups service interfaces of one versioning. After storing the new instance in the static field,
 * the getter sets names and description, lists itself and its base interface descriptors, and adds
 * a single property. That property is an optional, unbounded list of references typed by the
 * service-interface object-reference descriptor. The first read here can therefore cascade into
 * that helper and from there into IServiceInterfaceHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of ServiceInterfaces that belong to the same versioning.
    /// </summary>
    public class IServiceInterfacePedigreeHelper
    {
        /// <summary>
        /// Null until the getter is first read, then holds the single shared descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
        	get
        	{
        	    // Later reads find the field set and skip the setup entirely.
        	    if (_typeDescriptor == null)
        	    {
        	        // The descriptor is stored first so the self-reference that opens the
        	        // realized-interface list returns this object instead of recursing.
        	        _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceInterfacePedigree));
        	        _typeDescriptor.XsdName = "IServiceInterfacePedigree";
        	        _typeDescriptor.QualifiedName = "ServiceInterfacePedigree";
        	        _typeDescriptor.Description = "Collection of ServiceInterfaces that belong to the same versioning.";
        	        _typeDescriptor.IsInterface = true;
        	        _typeDescriptor.LifeCycleStatus = "valid";
        	        // The realized interfaces begin with this descriptor itself and end with the
        	        // variation point descriptor. The list matches the method mapping list without
        	        // its element-mapping entry.
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfacePedigreeHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
        	        // ServiceInterfaceRefs has lower 0 and upper int.MaxValue, so a pedigree may
        	        // list no interfaces or any number of them. No split key, binding time or
        	        // other constraint is set on the entries.
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor.Name = "ServiceInterfaceRefs";
        	        propertyDescriptor.XsdName = "SERVICE-INTERFACE-REFS";
        	        propertyDescriptor.QualifiedName = "ServiceInterfacePedigree.serviceInterface";
        	        propertyDescriptor.Description = "Reference to the ServiceInterfaces which belong to the same versioning.";
        	        // Each entry is typed as a service-interface object reference, whose Dest in
        	        // turn points at the ServiceInterface descriptor.
        	        propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceObjectRefHelper.TypeDescriptor);
        	        propertyDescriptor.LowerMultiplicity = 0;
        	        propertyDescriptor.UpperMultiplicity = int.MaxValue;
        	        propertyDescriptor.LifeCycleStatus = "valid";
        	    }

            	// Returns the shared cached descriptor.
            	return _typeDescriptor;
            }
        }
    }
}
