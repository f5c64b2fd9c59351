/*
 * Lazily builds and caches the interface descriptor for IDiagnosticDeAuthentication, recording its
 * names, description, recommended package, status and the chain of interface descriptors it
 * realizes. The chain starts with the authentication and service-instance descriptors and ends
 * with the variation-point one. It adds no property descriptors of its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDeAuthenticationHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored in the field before anything else, so the self-reference and nested
                    // helper reads below find a value and do not recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDeAuthentication));
                    _typeDescriptor.XsdName = "IDiagnosticDeAuthentication";
                    _typeDescriptor.QualifiedName = "DiagnosticDeAuthentication";
                    _typeDescriptor.Description = "This meta-class represents the subfunction to remove the authentication";
                    _typeDescriptor.IsInterface = true;
                    // RecommendedPackage is kept as a plain string; nothing here checks it against
                    // an existing package.
                    _typeDescriptor.RecommendedPackage = "DiagnosticAuthentications";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The first read of this getter can build the authentication descriptor and,
                    // through it, its own base chain, before this list continues.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
