/*
 * Lazily builds the descriptor for IDiagnosticAuthRoleProxy, which realizes only itself and the
 * object descriptor and has one list property, AuthenticationRoleRefs. That property holds role
 * references, so the first read here builds the role object-reference descriptor, and that build
 * in turn builds the role descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticAuthRoleProxyHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthRoleProxy))
                    {
                        XsdName = "IDiagnosticAuthRoleProxy",
                        QualifiedName = "DiagnosticAuthRoleProxy",
                        Description = "This meta-class indicates that an authentication is generally foreseen. The question whether the authentication is done in general or whether it is done role-specific depends on the existence of references to DiagAuthRole.",
                        IsInterface = true,
                        LifeCycleStatus = "valid"
                    };
                    // Returns the instance assigned just above, since the field is no longer null.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor authenticationRoleRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    authenticationRoleRefs.Name = "AuthenticationRoleRefs";
                    authenticationRoleRefs.XsdName = "AUTHENTICATION-ROLE-REFS";
                    authenticationRoleRefs.QualifiedName = "DiagnosticAuthRoleProxy.authenticationRole";
                    authenticationRoleRefs.Description = "This reference identifies the authenticationRole applicable for the enclosing DiagnosticAccessPermission.";
                    // The items are typed by the reference descriptor rather than by
                    // IDiagnosticAuthRoleHelper directly, so the list holds references to roles,
                    // not the roles themselves.
                    authenticationRoleRefs.TypeDescriptors.Add(IDiagnosticAuthRoleObjectRefHelper.TypeDescriptor);
                    authenticationRoleRefs.LowerMultiplicity = 0;
                    // Lower 0 with upper int.MaxValue allows an empty list or any number of role
                    // references.
                    authenticationRoleRefs.UpperMultiplicity = int.MaxValue;
                    authenticationRoleRefs.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
