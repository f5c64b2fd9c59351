/*
 * Builds and caches the descriptor for IDiagnosticDataIdentifierSetObjectRef, a reference type
 * whose Dest property must hold exactly one value typed by the data identifier set descriptor. It
 * follows the same build-once pattern as the other helpers: the static getter creates the
 * descriptor on first use and returns the stored one afterwards.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDataIdentifierSetObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before IDiagnosticDataIdentifierSetHelper is read at the
                    // Dest property. That read in turn builds the data-identifier reference
                    // descriptor if it is not built yet.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataIdentifierSetObjectRef));
                    _typeDescriptor.XsdName = @"IDiagnosticDataIdentifierSetObjectRef";
                    _typeDescriptor.QualifiedName = @"DiagnosticDataIdentifierSetRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are: 

&#x21B3; DiagnosticDataIdentifierSet
";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The realized interfaces match those of the data-identifier reference helper:
                    // itself, then the object-reference, reference and object descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item;
                        item = _typeDescriptor.PropertyDescriptors.AddNew();
                        item.Name = @"Dest";
                        item.XsdName = @"DEST";
                        item.Description = @"Attribute DEST.
";
                        // The destination's type is the set descriptor, so building this reference
                        // descriptor also builds the set descriptor.
                        item.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataIdentifierSetHelper.TypeDescriptor);
                        // Lower and upper are both 1, so there is exactly one destination.
                        item.LowerMultiplicity = 1;
                        item.UpperMultiplicity = 1;
                        item.LifeCycleStatus = "valid";
                    }

                }
                return _typeDescriptor;
            }
        }
    }
}
