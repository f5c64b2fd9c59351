    /*
     * Lazily builds the descriptor for IDiagnosticFimAliasEvent, the alias that stands in for a
     * diagnostic event not yet known. It sets a RecommendedPackage, which none of the neighbouring
     * descriptors do, and it declares no property descriptors, so its PropertyDescriptors list
     * stays as the constructor created it. The first read of TypeDescriptor builds and caches the
     * instance, and later reads return the cached one.
     */
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticFimAliasEventHelper
	{
        /// <summary>
        /// Null until the first read, then the single shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new or returns the existing instance of the meta-class descriptor for the .NET type IDiagnosticFimAliasEvent.
        /// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                if (_typeDescriptor == null)
                {
                    // Assigned first, so the self-reference among the realized interfaces below
                    // finds it already in place.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticFimAliasEvent));
                    _typeDescriptor.XsdName = "IDiagnosticFimAliasEvent";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEvent";
                    _typeDescriptor.Description = "This meta-class is used to represent a given event semantics. However, the name of the actual events used in a specific project is sometimes not defined yet, not known or not in the responsibility of the author. Therefore, the DiagnosticFimAliasEvent has a reference to the actual DiagnosticEvent and by this the final connection is created.";
                    _typeDescriptor.IsInterface = true;
                    // Names the package where elements of this kind are meant to be placed.
                    _typeDescriptor.RecommendedPackage = "DiagnosticFimAliasEvents";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns the half-built instance through the cached field, which puts the
                    // descriptor among its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventHelper.TypeDescriptor);
                    // The alias event group descriptor lists this abstract alias event descriptor
                    // as well, so the two alias kinds share it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractAliasEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
				// Returned the same way whether it was just built or cached earlier.
				return _typeDescriptor;
			}
		}	
	}
}
