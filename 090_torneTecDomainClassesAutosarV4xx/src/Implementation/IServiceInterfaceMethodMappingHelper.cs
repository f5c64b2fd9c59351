/*
 * Builds and caches the metadata descriptor for IServiceInterfaceMethodMapping on first read. The
 * getter stores the new descriptor in its static field first, then fills in names, description and
 * realized interfaces, and finally adds two property descriptors. Both properties are optional
 * single references typed by the client-server operation object-reference descriptor, so the first
 * read here also triggers that helper's first read. Later reads return the same instance without
 * rebuilding anything.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class allows to define a mapping between methods of ServiceInterfaces that are mapped to each other by the ServiceInterfaceMapping.
    /// </summary>
    public class IServiceInterfaceMethodMappingHelper
    {
        /// <summary>
        /// Shared cache. It stays null until the first read of TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
        	get
        	{
        	    // Only a read that finds the field null builds the descriptor. The other reads
        	    // fall through to the return.
        	    if (_typeDescriptor == null)
        	    {
        	        // The descriptor is assigned before setup so that the self-reference heading
        	        // the realized-interface list returns this object instead of calling back into
        	        // the getter without end.
        	        _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceInterfaceMethodMapping));
        	        _typeDescriptor.XsdName = "IServiceInterfaceMethodMapping";
        	        _typeDescriptor.QualifiedName = "ServiceInterfaceMethodMapping";
        	        _typeDescriptor.Description = "This meta-class allows to define a mapping between methods of ServiceInterfaces that are mapped to each other by the ServiceInterfaceMapping.";
        	        _typeDescriptor.IsInterface = true;
        	        _typeDescriptor.LifeCycleStatus = "valid";
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceMethodMappingHelper.TypeDescriptor);
        	        // The element mapping descriptor follows directly after the type itself. Next
        	        // comes the packageable, collectable, identifiable and referrable chain, with
        	        // the Foundation object descriptor and the variation point descriptor last.
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceElementMappingHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
        	        // SourceMethodRef and TargetMethodRef differ only in name, schema name,
        	        // qualified name and description. Both set lower 0 and upper 1, so each is an
        	        // optional single reference.
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor.Name = "SourceMethodRef";
        	        propertyDescriptor.XsdName = "SOURCE-METHOD-REF";
        	        propertyDescriptor.QualifiedName = "ServiceInterfaceMethodMapping.sourceMethod";
        	        propertyDescriptor.Description = "Reference to a method that is contained in the source ServiceInterface.";
        	        // The element type is the operation object-reference descriptor, so the
        	        // property is described as holding a reference to a method rather than the
        	        // method itself.
        	        propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationObjectRefHelper.TypeDescriptor);
        	        propertyDescriptor.LowerMultiplicity = 0;
        	        propertyDescriptor.UpperMultiplicity = 1;
        	        propertyDescriptor.LifeCycleStatus = "valid";
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor2.Name = "TargetMethodRef";
        	        propertyDescriptor2.XsdName = "TARGET-METHOD-REF";
        	        propertyDescriptor2.QualifiedName = "ServiceInterfaceMethodMapping.targetMethod";
        	        propertyDescriptor2.Description = "Reference to a method that is contained in the composite ServiceInterface.";
        	        // The target reads the same object-reference descriptor as the source. That
        	        // second read returns the cached instance, so both properties share one
        	        // element descriptor.
        	        propertyDescriptor2.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationObjectRefHelper.TypeDescriptor);
        	        propertyDescriptor2.LowerMultiplicity = 0;
        	        propertyDescriptor2.UpperMultiplicity = 1;
        	        propertyDescriptor2.LifeCycleStatus = "valid";
        	    }

            	// Returns the shared cached descriptor.
            	return _typeDescriptor;
            }
        }
    }
}
