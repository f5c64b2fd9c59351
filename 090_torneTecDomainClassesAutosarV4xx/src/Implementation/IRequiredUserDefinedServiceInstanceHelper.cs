/*
 * Lazily builds and caches the descriptor for the RequiredUserDefinedServiceInstance interface.
 * Unlike the SOME/IP descriptor beside it, it declares no properties of its own. It carries names,
 * a description, a recommended package and the same fourteen-entry realized-interface list, with
 * itself first. The field is set before any helper lookup, so the self-reference returns the
 * object under construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IRequiredUserDefinedServiceInstanceHelper
	{
		public  static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The build runs once; after that the cached field is returned directly.
				if(_typeDescriptor == null)
				{
					#region TypeDescriptor creation
					// Stored first so the self-lookup below returns this instance instead of
					// recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IRequiredUserDefinedServiceInstance));
					_typeDescriptor.XsdName = "IRequiredUserDefinedServiceInstance";
					_typeDescriptor.QualifiedName = "RequiredUserDefinedServiceInstance";
					_typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a required service instance in a concrete implementation that is not standardized by AUTOSAR.";
					_typeDescriptor.IsInterface = true;
					// No other descriptor among these helpers sets RecommendedPackage.
					_typeDescriptor.RecommendedPackage = "ServiceInstances";
					_typeDescriptor.LifeCycleStatus = "valid";
					ITypeDescriptor realizedInterfaceDescriptor;
					// Returns the partly built descriptor, which becomes the first of its own
					// realized interfaces.
					realizedInterfaceDescriptor =  IRequiredUserDefinedServiceInstanceHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					// From here on, the list matches the SOME/IP required instance's list entry
					// for entry.
					realizedInterfaceDescriptor =  IRequiredApServiceInstanceHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAdaptivePlatformServiceInstanceHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IUploadableDesignElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IUploadablePackageElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  GalroDorElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IPackageableElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  ICollectableElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IIdentifiableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IMultilanguageReferrableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IReferrableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAutosarReferrableObjectHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAutosarObjectHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IHasVariationPointHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					#endregion
				}
				// Every call after the first returns the same instance.
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// The one cached descriptor, null until first use.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
	}	
}
