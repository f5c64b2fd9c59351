/*
 * Lazily builds the descriptor for IDiagnosticAuthRoleObjectRef, a reference interface with one
 * Dest property whose target is the auth-role descriptor. Its first read also forces
 * IDiagnosticAuthRoleHelper to build if that has not yet happened.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticAuthRoleObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthRoleObjectRef))
                    {
                        XsdName = "IDiagnosticAuthRoleObjectRef",
                        QualifiedName = "DiagnosticAuthRoleRef",
                        Description = "Interface for object reference. Valid target types are:     DiagnosticAuthRole",
                        IsInterface = true,
                        LifeCycleStatus = "valid"
                    };
                    // The field is already set here, so this call returns the instance being built
                    // rather than starting another build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    dest.Name = "Dest";
                    dest.XsdName = "DEST";
                    dest.Description = "Attribute DEST.";
                    // The role descriptor is Dest's only allowed target type, and bounds of 1 and
                    // 1 require exactly one target. Dest is given no QualifiedName, unlike the
                    // attribute properties.
                    dest.TypeDescriptors.Add(IDiagnosticAuthRoleHelper.TypeDescriptor);
                    dest.LowerMultiplicity = 1;
                    dest.UpperMultiplicity = 1;
                    dest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
