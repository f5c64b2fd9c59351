/*
 * Lazily builds and caches the descriptor for the IDiagnosticAuthenticationClass interface. On the
 * first read it sets the names, the description, a recommended package and the realized interface
 * descriptors. The helper adds no property descriptors of its own. Reading it also builds the
 * descriptors of every interface in its realized list that has not been read yet, and it adds
 * itself to that list after the field is set. It is the target type of the class reference used by
 * IDiagnosticAuthenticationHelper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticAuthenticationClassHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must hold the new object before the self-add below, because that
					// call reads the field and would otherwise start another build.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthenticationClass));
					_typeDescriptor.XsdName = "IDiagnosticAuthenticationClass";
					_typeDescriptor.QualifiedName = "DiagnosticAuthenticationClass";
					_typeDescriptor.Description = "This meta-class contains configuration shared by all instances of the Authentication diagnostic service.";
					_typeDescriptor.IsInterface = true;
					// RecommendedPackage is set here and not on IDiagnosticAuthenticationHelper's
					// descriptor, which has none.
					_typeDescriptor.RecommendedPackage = "DiagnosticAuthentications";
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationClassHelper.TypeDescriptor);
					// The service-class descriptor follows the self entry, and the shared
					// diagnostic and referrable ancestors come after it.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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
