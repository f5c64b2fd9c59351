/*
 * Builds, on first read, a metadata descriptor for the reference type whose target is a
 * DiagnosticRequestFileTransferClass, and caches it in a static field. The descriptor records XSD
 * and qualified names, realized interfaces and one required DEST property, and later reads return
 * that same stored instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for metatype IDiagnosticRequestFileTransferClassObjectRef.</summary>
    public class IDiagnosticRequestFileTransferClassObjectRefHelper
    {
        /// <summary>
        /// Stays null until the getter first runs; after that, a non-null value makes the getter
        /// skip construction.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the type descriptor for metatype IDiagnosticRequestFileTransferClassObjectRef.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor==null)
                {   
                    // The field is assigned before anything else is filled in. That way the
                    // self-lookup below, and any nested read of TypeDescriptor during
                    // construction, return this partly built instance instead of starting the
                    // build again.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestFileTransferClassObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticRequestFileTransferClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestFileTransferClassRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticRequestFileTransferClass";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor _prop;
                    _prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    _prop.Name = "Dest";
                    _prop.XsdName = "DEST";
                    _prop.Description = "Attribute DEST.";
                    // The DEST target comes from the class helper's getter, so the first read here
                    // also builds that descriptor if it is not cached yet.
                    _prop.TypeDescriptors.Add(IDiagnosticRequestFileTransferClassHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 make DEST required and single-valued.
                    _prop.LowerMultiplicity = 1;
                    _prop.UpperMultiplicity = 1;
                    _prop.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
