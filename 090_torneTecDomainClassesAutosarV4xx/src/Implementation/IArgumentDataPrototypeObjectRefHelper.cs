/*
 * Lazily builds and caches the single type descriptor for references whose target is an
 * ArgumentDataPrototype. The descriptor realizes itself and the generic object-reference,
 * reference and object descriptors. It defines one required Dest property, typed by the descriptor
 * from IArgumentDataPrototypeHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IArgumentDataPrototypeObjectRefHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the metaclass "ArgumentDataPrototypeRef".
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Set before the self-reference in the additions below, so reading
                    // TypeDescriptor there returns this instance instead of recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IArgumentDataPrototypeObjectRef));
                    _typeDescriptor.XsdName = "IArgumentDataPrototypeObjectRef";
                    _typeDescriptor.QualifiedName = "ArgumentDataPrototypeRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ArgumentDataPrototype";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    Foundation.IPropertyDescriptor descriptor;
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew(); // dest
                    descriptor.Name = "Dest";
                    descriptor.XsdName = "DEST";
                    descriptor.Description = @"Attribute DEST.";
                    // Reading the argument helper's descriptor here builds it first if no earlier
                    // caller has done so.
                    descriptor.TypeDescriptors.Add(IArgumentDataPrototypeHelper.TypeDescriptor);
                    // Multiplicity 1..1 makes Dest mandatory and single-valued. Unlike the
                    // argument descriptor's properties, no QualifiedName is set for it.
                    descriptor.LowerMultiplicity = 1;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    
                }
                return _typeDescriptor;
            }
        }

    }
}
