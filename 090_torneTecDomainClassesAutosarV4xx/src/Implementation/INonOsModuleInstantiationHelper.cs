/*
 * Lazily builds and caches the descriptor for INonOsModuleInstantiation. The descriptor defines no
 * properties of its own and only records, in order, the interfaces this type realizes. Everything
 * it carries therefore comes from that list and from the descriptive fields set at construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class INonOsModuleInstantiationHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(INonOsModuleInstantiation))
					{
						XsdName = "INonOsModuleInstantiation",
						QualifiedName = "NonOsModuleInstantiation",
						Description = "This meta-class defines the abstract attributes for the configuration of an adaptive autosar module other than the OS module.",
						IsInterface = true,
        				LifeCycleStatus = "valid"
					};
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The adaptive module instantiation and the ATP structure, classifier and
					// feature descriptors come before the identifiable and referrable ones. Any of
					// these helpers that refers back to this type while being built receives this
					// instance, already assigned but still being filled.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				// No property descriptors are added, so the returned descriptor's property
				// collection stays as it was when the TypeDescriptor was constructed.
				return _typeDescriptor;
			}
		}
	}
}
