/*
 * Builds and caches the metadata descriptor for IServiceInterfaceMapping on first read, with the
 * same order of steps as the service interface descriptor: store the field, set names and
 * description, list realized interfaces, then add properties. It declares two reference
 * properties: an optional single reference to the composite interface and an unbounded list of
 * source interfaces. Both are typed by the service-interface object-reference descriptor, so the
 * first read here also triggers the first read of IServiceInterfaceObjectRefHelper, which in turn
 * reads IServiceInterfaceHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Specifies one ServiceInterfaceMapping that allows to define that a ServiceInterface is composite of several other ServiceInterfaces.
    /// </summary>
    public class IServiceInterfaceMappingHelper
    {
        /// <summary>
        /// Null until the getter is first read, then holds the one descriptor shared by all
        /// callers.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
        	get
        	{
        	    // Setup runs only while the field is null. Every read after that returns the
        	    // cached value.
        	    if (_typeDescriptor == null)
        	    {
        	        // The descriptor is stored before any helper is read, so the self-reference at
        	        // the head of the realized-interface list returns this instance rather than
        	        // recursing.
        	        _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceInterfaceMapping));
        	        _typeDescriptor.XsdName = "IServiceInterfaceMapping";
        	        _typeDescriptor.QualifiedName = "ServiceInterfaceMapping";
        	        _typeDescriptor.Description = "Specifies one ServiceInterfaceMapping that allows to define that a ServiceInterface is composite of several other ServiceInterfaces.";
        	        _typeDescriptor.IsInterface = true;
        	        _typeDescriptor.LifeCycleStatus = "valid";
        	        // The list starts with the descriptor itself and then its bases. Here
        	        // IHasVariationPointHelper comes last, after the Foundation object descriptor,
        	        // so the order differs from the service interface list.
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceMappingHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceMappingHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
        	        // CompositeServiceInterfaceRef has lower 0 and upper 1, so it is an optional
        	        // single reference.
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor.Name = "CompositeServiceInterfaceRef";
        	        propertyDescriptor.XsdName = "COMPOSITE-SERVICE-INTERFACE-REF";
        	        propertyDescriptor.QualifiedName = "ServiceInterfaceMapping.compositeServiceInterface";
        	        propertyDescriptor.Description = "This represents the composite ServiceInterface.";
        	        // It is typed by the object-reference descriptor rather than by the
        	        // ServiceInterface descriptor directly. The reference descriptor's Dest
        	        // property is what points at ServiceInterface.
        	        propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceObjectRefHelper.TypeDescriptor);
        	        propertyDescriptor.LowerMultiplicity = 0;
        	        propertyDescriptor.UpperMultiplicity = 1;
        	        propertyDescriptor.LifeCycleStatus = "valid";
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor2.Name = "SourceServiceInterfaceRefs";
        	        propertyDescriptor2.XsdName = "SOURCE-SERVICE-INTERFACE-REFS";
        	        propertyDescriptor2.QualifiedName = "ServiceInterfaceMapping.sourceServiceInterface";
        	        propertyDescriptor2.Description = "ServiceInterface that is mapped into the composite ServiceInterface.";
        	        propertyDescriptor2.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceObjectRefHelper.TypeDescriptor);
        	        propertyDescriptor2.LowerMultiplicity = 0;
        	        // An upper bound of int.MaxValue makes the source list unbounded, and lower 0
        	        // allows it to be empty. Unlike the collections in the service interface
        	        // descriptor, neither property here sets a split key or a binding time.
        	        propertyDescriptor2.UpperMultiplicity = int.MaxValue;
        	        propertyDescriptor2.LifeCycleStatus = "valid";
        	    }

            	// Every call gets the same cached instance.
            	return _typeDescriptor;
            }
        }
    }
}
