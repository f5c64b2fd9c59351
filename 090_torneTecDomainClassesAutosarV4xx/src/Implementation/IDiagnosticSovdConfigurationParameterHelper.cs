/*
 * Lazily builds and caches the descriptor for the configuration-parameter service-instance
 * interface. Its realized-interface chain passes through the abstract configuration descriptor,
 * and it sets a recommended package. It declares no properties of its own. The reference helpers
 * use it as a Dest target: the configuration reference lists it beside bulk data, and the
 * parameter reference lists only it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticSovdConfigurationParameterHelper
	{
		/// <summary>
		/// Cached descriptor; null until the first read of TypeDescriptor fills it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// The field is set before any lookup, because the first realized-interface
					// entry reads this same property and must get this object back.
					_typeDescriptor = new TypeDescriptor(typeof(DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationParameter));
					_typeDescriptor.XsdName = "IDiagnosticSovdConfigurationParameter";
					_typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationParameter";
					_typeDescriptor.Description = "This meta-class represents a \"Configuration Parameter\" SOVD service instance.";
					_typeDescriptor.IsInterface = true;
					// A recommended package is set here, but the bulk data helper leaves it unset.
					_typeDescriptor.RecommendedPackage = "DiagnosticSovdServiceInstances";
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Own descriptor, then the abstract configuration descriptor, then the
					// service-instance and common ancestors. This matches the bulk data chain
					// after its first entry.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationParameterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}

				// Returns the same cached instance on all later calls.
				return _typeDescriptor;
			}
		}
	}
}
