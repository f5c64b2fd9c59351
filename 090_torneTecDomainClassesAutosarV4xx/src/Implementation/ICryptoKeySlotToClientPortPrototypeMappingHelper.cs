/*
 * Builds and caches the descriptor for ICryptoKeySlotToClientPortPrototypeMapping on first
 * request. It sets the names, description, recommended package "CryptoKeySlotMappings" and status
 * "valid", then adds thirteen realized-interface descriptors fetched from their helpers. It
 * declares no properties. Apart from its first, self entry, its realized list matches the one in
 * ICryptoKeySlotToPortPrototypeMappingHelper entry for entry and in the same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specific typed helper class for interface <see cref="ICryptoKeySlotToClientPortPrototypeMapping"/>.
	/// </summary>
  public class ICryptoKeySlotToClientPortPrototypeMappingHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; after that it holds the one shared descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides direct access to the TypeDescriptor of interface <see cref="ICryptoKeySlotToClientPortPrototypeMapping"/>.
		/// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the realized list is filled, so the self entry added
					// first returns this object instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoKeySlotToClientPortPrototypeMapping));
					_typeDescriptor.XsdName = "ICryptoKeySlotToClientPortPrototypeMapping";
					_typeDescriptor.QualifiedName = "CryptoKeySlotToClientPortPrototypeMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a CryptoKeySlot on deployment level to a given PortPrototype that is typed by a CryptoKeyClientSlotInterface (this means only read is supported).";
					_typeDescriptor.IsInterface = true;
					// This descriptor shares its recommended package with the target-configuration
					// mapping descriptor.
					_typeDescriptor.RecommendedPackage = "CryptoKeySlotMappings";
					_typeDescriptor.LifeCycleStatus = "valid";
					// realized interfaces:
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotToClientPortPrototypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractCryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor);
					// The upload-related descriptors follow the abstract mapping parent; each
					// helper call may build its descriptor on first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// IHasVariationPoint comes last here, after the Foundation base entry, whereas
					// ICryptoKeySlotInterfaceHelper adds it before IAtpClassifier.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}
				// Later calls return this same instance without rebuilding it.
				return _typeDescriptor;
			}
		}
	}
}
