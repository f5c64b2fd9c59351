/*
 * Lazily builds and caches one descriptor for the object-reference interface
 * IDiagnosticFimEventGroupObjectRef on the first read of TypeDescriptor. The descriptor holds its
 * XSD and qualified names, four realized interfaces and a single Dest property whose target type
 * comes from IDiagnosticFimEventGroupHelper. Every later read returns the same cached instance
 * without rebuilding it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Runtime.CompilerServices;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Type descriptor helper for interface <see cref="IDiagnosticFimEventGroupObjectRef"/>.
    /// </summary>
    public class IDiagnosticFimEventGroupObjectRefHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; from then on it holds the one shared
        /// descriptor, which the getter fills in place.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Type descriptor for the interface <see cref="IDiagnosticFimEventGroupObjectRef"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other descriptor is requested, so a call
                    // back into this getter during construction finds it non-null and does not
                    // rebuild it or recurse without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticFimEventGroupObjectRef));
                    _typeDescriptor.XsdName = @"IDiagnosticFimEventGroupObjectRef";
                    _typeDescriptor.QualifiedName = @"DiagnosticFimEventGroupRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticFimEventGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // This reads this same property; because the field is already set, it returns
                    // the half-built descriptor, so the interface lists itself first among its
                    // realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = @"Dest";
                    propertyDescriptor.XsdName = @"DEST";
                    propertyDescriptor.Description = @"Attribute DEST.";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticFimEventGroupHelper.TypeDescriptor);
                    // A lower and upper multiplicity of 1 declares Dest as required and single:
                    // the metadata allows exactly one destination.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = @"valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
