/*
 * Lazily builds and caches the descriptor for the port interface used to exchange configuration
 * content. Unlike the service-instance descriptors in the neighbouring helpers, its
 * realized-interface chain runs through the port-interface and Atp ancestors, and it sets a
 * recommended package. It declares no properties. The static field keeps a single instance for all
 * callers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticSovdConfigurationInterfaceHelper
	{
		/// <summary>
		/// Cached descriptor; null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// Assigned before the realized-interface lookups, so the self-lookup below
					// returns this object rather than starting a second build.
					_typeDescriptor = new TypeDescriptor(typeof(DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationInterface));
					_typeDescriptor.XsdName = "IDiagnosticSovdConfigurationInterface";
					_typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationInterface";
					_typeDescriptor.Description = "This meta-class is used to configure a PortInterface for the exchange of configuration content.";
					_typeDescriptor.IsInterface = true;
					// A recommended package is set here and in the parameter helper, but not in
					// the bulk data helper.
					_typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Own descriptor first, then the SOVD, diagnostic and general port-interface
					// descriptors, followed by the Atp and identifiable ancestors. Here
					// IHasVariationPoint sits in the middle of the list, whereas the
					// service-instance helpers put it last.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}

				// Later calls return the cached instance unchanged.
				return _typeDescriptor;
			}
		}
	}
}
