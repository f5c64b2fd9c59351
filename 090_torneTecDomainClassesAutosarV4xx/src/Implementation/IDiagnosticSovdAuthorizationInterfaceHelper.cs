/*
 * Lazily builds and caches the descriptor of the IDiagnosticSovdAuthorizationInterface interface.
 * Unlike the other helpers, it declares no properties. The descriptor carries only its names, a
 * recommended package, the lifecycle status candidate and a list of realized interface descriptors
 * read from other helpers. Each of those reads builds the corresponding descriptor on first
 * access.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives


    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar;

    #endregion

    /// <summary>
    /// Helper class for interface 
    /// IDiagnosticSovdAuthorizationInterface.
    /// </summary>
    public class IDiagnosticSovdAuthorizationInterfaceHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read; after that, the single built instance is
        /// returned on every call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
		/// Gets the type descriptor.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the realized interfaces are added, so a nested read
					// of this property during that step returns this instance rather than building
					// again. RecommendedPackage is set only here among these helpers.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdAuthorizationInterface))
				                          {
				                              XsdName = "IDiagnosticSovdAuthorizationInterface",
				                              QualifiedName = "DiagnosticSovdAuthorizationInterface",
				                              Description = "This meta-class is used to type a PPortPrototype for implementing the SOVD authorization.",
				                              IsInterface = true,
				                              RecommendedPackage = "DiagnosticPortInterfaces",
				                              LifeCycleStatus = "candidate",
				                          };
					// Returns the stored instance, so the descriptor lists itself first among its
					// realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The rest are added in the order written, and each helper's descriptor is
					// built and cached on its first read.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdPortInterfaceHelper.TypeDescriptor);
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

				// After the first build, this is the only statement the getter runs.
				return _typeDescriptor;
			}
		}

    }
} // IDiagnosticSovdAuthorizationInterface
