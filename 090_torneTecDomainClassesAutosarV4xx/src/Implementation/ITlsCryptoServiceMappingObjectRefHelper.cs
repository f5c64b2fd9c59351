/*
 * Lazily builds and caches the descriptor for the reference type that points at a TLS crypto
 * service mapping. It realizes the generic object-reference interfaces and defines a single Dest
 * property whose target is the service mapping descriptor.
 */
#pragma warning disable CS1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for object reference. Valid target types are:     TlsCryptoServiceMapping
    /// </summary>
    public class ITlsCryptoServiceMappingObjectRefHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;
        
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before it is configured so that the self-entry on the
                    // realized-interface list returns this same instance instead of recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ITlsCryptoServiceMappingObjectRef));
                    _typeDescriptor.XsdName = "ITlsCryptoServiceMappingObjectRef";
                    _typeDescriptor.QualifiedName = "TlsCryptoServiceMappingRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TlsCryptoServiceMapping";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsCryptoServiceMappingObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest is the only property. Its bounds of exactly one mean a reference of
                    // this type must name one target. As with the cipher suite reference, no
                    // QualifiedName is set for it.
                    Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // If nothing has read the service mapping descriptor yet, this line runs its
                    // full lazy build, which can in turn build the cipher suite and props
                    // descriptors.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlsCryptoServiceMappingHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
