/*
 * Lazily builds the descriptor for IDiagnosticAuthenticationObjectRef, a reference whose Dest
 * property may target any of six authentication descriptors. The first read therefore builds each
 * of the six target helpers that is not yet built. IDiagnosticAuthenticationPortMappingHelper uses
 * this descriptor for its DiagnosticAuthenticationRef property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticAuthenticationObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthenticationObjectRef))
                    {
                        XsdName = "IDiagnosticAuthenticationObjectRef",
                        QualifiedName = "DiagnosticAuthenticationRef",
                        Description = "Interface for object reference. Valid target types are:     DiagnosticAuthTransmitCertificate     DiagnosticAuthenticationConfiguration     DiagnosticDeAuthentication     DiagnosticProofOfOwnership     DiagnosticVerifyCertificateBidirectional     DiagnosticVerifyCertificateUnidirectional",
                        IsInterface = true,
                        LifeCycleStatus = "valid"
                    };
                    // The field is already set, so this returns the descriptor being built and
                    // adds it to its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    dest.Name = "Dest";
                    dest.XsdName = "DEST";
                    dest.Description = "Attribute DEST.";
                    // Adding several type descriptors lets Dest point to any one of these six
                    // kinds, matching the target types named in the description above.
                    dest.TypeDescriptors.Add(IDiagnosticAuthTransmitCertificateHelper.TypeDescriptor);
                    dest.TypeDescriptors.Add(IDiagnosticAuthenticationConfigurationHelper.TypeDescriptor);
                    dest.TypeDescriptors.Add(IDiagnosticDeAuthenticationHelper.TypeDescriptor);
                    dest.TypeDescriptors.Add(IDiagnosticProofOfOwnershipHelper.TypeDescriptor);
                    dest.TypeDescriptors.Add(IDiagnosticVerifyCertificateBidirectionalHelper.TypeDescriptor);
                    dest.TypeDescriptors.Add(IDiagnosticVerifyCertificateUnidirectionalHelper.TypeDescriptor);
                    // Even with six allowed types, bounds of 1 and 1 keep Dest to exactly one
                    // target per reference.
                    dest.LowerMultiplicity = 1;
                    dest.UpperMultiplicity = 1;
                    dest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
