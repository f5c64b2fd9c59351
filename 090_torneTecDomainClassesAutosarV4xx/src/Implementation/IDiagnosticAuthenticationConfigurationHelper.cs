/*
 * Lazily builds and caches the descriptor for the IDiagnosticAuthenticationConfiguration
 * interface. The first read fills in the names, the description, a recommended package and the
 * realized interfaces, and it adds no property descriptors of its own. The realized list adds the
 * descriptor itself, then IDiagnosticAuthenticationHelper's descriptor, then each of that
 * descriptor's ancestors directly. These ancestors repeat the entries
 * IDiagnosticAuthenticationHelper lists for itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticAuthenticationConfigurationHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// This assignment has to come before the self-add below, which reads the field
					// and would otherwise build a second descriptor.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthenticationConfiguration));
					_typeDescriptor.XsdName = "IDiagnosticAuthenticationConfiguration";
					_typeDescriptor.QualifiedName = "DiagnosticAuthenticationConfiguration";
					_typeDescriptor.Description = "This meta-class represents the subfunction to configure the authentication.";
					_typeDescriptor.IsInterface = true;
					// Uses the same recommended package as the authentication class descriptor.
					_typeDescriptor.RecommendedPackage = "DiagnosticAuthentications";
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationConfigurationHelper.TypeDescriptor);
					// Reading IDiagnosticAuthenticationHelper here builds that descriptor if
					// needed, and it pulls in the class-reference and class descriptors through
					// its AuthenticationClassRef property.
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
