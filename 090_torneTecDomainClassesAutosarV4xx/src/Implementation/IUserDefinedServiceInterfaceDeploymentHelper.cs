/*
 * Provides the lazily built, shared metadata descriptor for the
 * IUserDefinedServiceInterfaceDeployment interface. The first read of TypeDescriptor creates it,
 * names it and marks it as an interface with a recommended package. It also collects the realized
 * interface descriptors from the related helpers, and every later read returns that same object.
 * No property descriptors are declared.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IUserDefinedServiceInterfaceDeploymentHelper
	{
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor wraps the interface type. XsdName keeps the I-prefixed
					// interface name, while QualifiedName drops the prefix.
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedServiceInterfaceDeployment));
					_typeDescriptor.XsdName = "IUserDefinedServiceInterfaceDeployment";
					_typeDescriptor.QualifiedName = "UserDefinedServiceInterfaceDeployment";
					_typeDescriptor.Description = @"UserDefined configuration settings for a ServiceInterface.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.RecommendedPackage = "ServiceInterfaceDeployments";
					_typeDescriptor.LifeCycleStatus = "valid";
					// The self-entry relies on the field already being non-null. The ancestor
					// entries that follow are read from other helpers and may trigger their own
					// first-time builds.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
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
				return _typeDescriptor;
			}
		}
	}
}
