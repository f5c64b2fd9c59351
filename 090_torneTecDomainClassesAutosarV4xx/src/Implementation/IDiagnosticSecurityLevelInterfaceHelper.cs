/*
 * Lazily builds and caches the shared type descriptor for IDiagnosticSecurityLevelInterface. The
 * static field is set first, then names, description, status and recommended package are filled
 * in, and then the realized-interface list is populated from other helpers. Unlike the other
 * helpers here, it declares no property descriptors, so its content is its names and the
 * interfaces it realizes.
 */
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides helper methods for interface IDiagnosticSecurityLevelInterface.
    /// </summary>
    public class IDiagnosticSecurityLevelInterfaceHelper
    {
        /// <summary>
        /// Holds the single descriptor once built; it stays null until the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> instance for the interface
        /// <see cref="IDiagnosticSecurityLevelInterface"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is set before the list is filled, so the self-read below returns this
                // partly built instance rather than starting a second build.
                if (_typeDescriptor is null)
                {
                    // type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSecurityLevelInterface));
                    _typeDescriptor.XsdName = "IDiagnosticSecurityLevelInterface";
                    _typeDescriptor.QualifiedName = "DiagnosticSecurityLevelInterface";
                    _typeDescriptor.Description =
                        "This meta-class represents the ability to implement a security-level-focused " +
                        "PortInterface for diagnostics on the adaptive platform."
                        ;
                    _typeDescriptor.IsInterface = true;
                    // Names DiagnosticPortInterfaces as the recommended package; no other
                    // descriptor in these files sets this value.
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The list holds sixteen entries, starting with this descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Includes the port-interface, type, blueprint and classifier descriptors that
                    // the security level descriptor does not list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                // Every call after the first returns the cached instance unchanged.
                return _typeDescriptor;
            }
        }
    }
}
