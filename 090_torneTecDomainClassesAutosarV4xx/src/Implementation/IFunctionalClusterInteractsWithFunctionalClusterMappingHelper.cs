/*
 * Supplies the cached descriptor for IFunctionalClusterInteractsWithFunctionalClusterMapping,
 * which carries names, a description and twelve realized interfaces but declares no properties of
 * its own. The persistency-deployment and security-event mapping helpers both list this descriptor
 * among their realized interfaces, so either of their first reads reads this getter too.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IFunctionalClusterInteractsWithFunctionalClusterMappingHelper 
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before any list is filled. Any read made while the lists
					// below are being built, including the self-read two lines down, therefore
					// gets back this same partly filled object rather than starting a second
					// build.
					_typeDescriptor = new TypeDescriptor(typeof(IFunctionalClusterInteractsWithFunctionalClusterMapping));
					_typeDescriptor.XsdName = "IFunctionalClusterInteractsWithFunctionalClusterMapping";
					_typeDescriptor.QualifiedName = "FunctionalClusterInteractsWithFunctionalClusterMapping";
					_typeDescriptor.Description = "This meta-class identifies a relation between functional clusters on the adaptive platform such one functional cluster can call APIs of the other functional cluster.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); // Realized by itself
					// Helpers that realize this interface repeat these same eleven entries after
					// it in their own lists, so each of those descriptors carries the full set
					// itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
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
