/*
 * Builds and caches, on first read, the metadata descriptor for the object reference type whose
 * declared target is ServiceInterface. Its single required Dest property points at the
 * ServiceInterface descriptor, so reading this descriptor also builds that one if it is not yet
 * cached.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for object reference. Valid target types are:     ServiceInterface
    /// </summary>
    public class IServiceInterfaceObjectRefHelper
    {
        /// <summary>
        /// Null until the first read, then holds the shared descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
        	get
        	{
        	    // The setup below runs only while the cache is empty.
        	    if (_typeDescriptor == null)
        	    {
        	        // The descriptor is stored before setup so the self-reference on the first
        	        // realized-interface line returns this instance.
        	        _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceInterfaceObjectRef));
        	        _typeDescriptor.XsdName = "IServiceInterfaceObjectRef";
        	        _typeDescriptor.QualifiedName = "ServiceInterfaceRef";
        	        _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ServiceInterface";
        	        _typeDescriptor.IsInterface = true;
        	        _typeDescriptor.LifeCycleStatus = "valid";
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceObjectRefHelper.TypeDescriptor);
        	        // After itself, it realizes the generic object reference descriptor, the
        	        // reference descriptor and the Foundation object descriptor.
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
        	        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        	        // Dest is the only property. Lower and upper multiplicity are both 1, so
        	        // exactly one target is required. Unlike every other property in these
        	        // helpers, it gets no QualifiedName.
        	        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
        	        propertyDescriptor.Name = "Dest";
        	        propertyDescriptor.XsdName = "DEST";
        	        propertyDescriptor.Description = "Attribute DEST.";
        	        // This reads IServiceInterfaceHelper.TypeDescriptor, which causes a full build
        	        // of the service interface descriptor on first use.
        	        propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceHelper.TypeDescriptor);
        	        propertyDescriptor.LowerMultiplicity = 1;
        	        propertyDescriptor.UpperMultiplicity = 1;
        	        propertyDescriptor.LifeCycleStatus = "valid";
        	    }

            	// Returns the cached instance to every caller.
            	return _typeDescriptor;
            }
        }
    }
}
