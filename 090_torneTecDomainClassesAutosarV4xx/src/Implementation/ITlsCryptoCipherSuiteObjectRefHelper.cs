/*
 * Lazily builds and caches the descriptor for the reference type that points at a TLS cipher
 * suite. It realizes the generic object-reference interfaces and defines a single Dest property
 * whose target is the cipher suite descriptor.
 */
#pragma warning disable CS1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for object reference. Valid target types are:     TlsCryptoCipherSuite
    /// </summary>
    public class ITlsCryptoCipherSuiteObjectRefHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;
        
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before it is configured so that the self-entry added to the
                    // realized-interface list returns this same instance instead of recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ITlsCryptoCipherSuiteObjectRef));
                    _typeDescriptor.XsdName = "ITlsCryptoCipherSuiteObjectRef";
                    _typeDescriptor.QualifiedName = "TlsCryptoCipherSuiteRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TlsCryptoCipherSuite";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsCryptoCipherSuiteObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest is the only property. Its multiplicity is exactly one, so a reference
                    // of this type must name one target. Unlike the other properties in these
                    // descriptors, no QualifiedName is set for it.
                    Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // If nothing has read the cipher suite descriptor yet, this line runs its full
                    // lazy build, props descriptor included.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlsCryptoCipherSuiteHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
