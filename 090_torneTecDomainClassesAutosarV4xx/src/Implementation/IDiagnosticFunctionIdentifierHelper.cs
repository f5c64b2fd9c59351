/*
 * Lazily builds and caches the descriptor for IDiagnosticFunctionIdentifier on the first read of
 * TypeDescriptor and returns the same instance afterwards. It sets the interface's names,
 * description, recommended package and status, and lists eleven realized interfaces starting with
 * itself. It defines no properties of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Runtime.CompilerServices;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Type descriptor helper for interface <see cref="IDiagnosticFunctionIdentifier"/>.
    /// </summary>
    public class IDiagnosticFunctionIdentifierHelper
    {
        /// <summary>
        /// Null before the first read; once set, the getter skips construction and returns this
        /// cached object.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Type descriptor for the interface <see cref="IDiagnosticFunctionIdentifier"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must be assigned before the self-entry below reads TypeDescriptor;
                    // otherwise that read would find the field null and re-enter construction
                    // without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticFunctionIdentifier));
                    _typeDescriptor.XsdName = @"IDiagnosticFunctionIdentifier";
                    _typeDescriptor.QualifiedName = @"DiagnosticFunctionIdentifier";
                    _typeDescriptor.Description = @"This meta-class represents a diagnostic function identifier (a.k.a. FID).";
                    _typeDescriptor.IsInterface = true;
                    // RecommendedPackage is set on the type only, and no property descriptors are
                    // added afterwards, so PropertyDescriptors stays as the new TypeDescriptor
                    // left it.
                    _typeDescriptor.RecommendedPackage = @"DiagnosticFunctionIdentifiers";
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The other ten entries come from helpers whose getters build their own
                    // descriptors on first use, so this first read can construct several of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
