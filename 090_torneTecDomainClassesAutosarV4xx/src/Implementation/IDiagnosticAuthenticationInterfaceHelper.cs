/*
 * Lazily builds and caches the descriptor for the IDiagnosticAuthenticationInterface interface.
 * The first read sets the names, the description, a recommended package and the realized
 * interfaces, and it adds no property descriptors of its own. Its realized list follows the
 * port-interface and Atp lineage through the diagnostic port interface. It does not go through the
 * diagnostic common-element line that the other authentication descriptors use. As in the other
 * helpers, the field is assigned before the helper lists itself, so that self-reference returns
 * the object under construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticAuthenticationInterfaceHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Must be stored before the realized list below, whose first entry reads this
					// same property.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthenticationInterface));
					_typeDescriptor.XsdName = "IDiagnosticAuthenticationInterface";
					_typeDescriptor.QualifiedName = "DiagnosticAuthenticationInterface";
					_typeDescriptor.Description = "This meta-class represents the ability to implement a focused PortInterface for handling the diagnostic service \"authentication\" on the adaptive platform.";
					_typeDescriptor.IsInterface = true;
					// Its recommended package differs from the DiagnosticAuthentications package
					// used by the class and configuration descriptors.
					_typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationInterfaceHelper.TypeDescriptor);
					// The diagnostic port interface is listed first, followed by port interface,
					// then the Atp type, blueprint and classifier descriptors mixed with the
					// general element and referrable ones.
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

				return _typeDescriptor;
			}
		}
	}
}
