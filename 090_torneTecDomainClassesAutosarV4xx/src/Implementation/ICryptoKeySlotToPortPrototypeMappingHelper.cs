/*
 * Builds and caches the descriptor for ICryptoKeySlotToPortPrototypeMapping on first request. It
 * is the target-configuration counterpart of the client mapping, with the same package, status
 * "valid", no properties, and the same twelve realized entries after its own. Each entry is taken
 * from the matching helper's static property, so the first read may build several other
 * descriptors as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specific typed helper class for interface <see cref="ICryptoKeySlotToPortPrototypeMapping"/>.
	/// </summary>
  public class ICryptoKeySlotToPortPrototypeMappingHelper
	{
		/// <summary>
		/// Shared cache; it stays null until the descriptor is built.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides direct access to the TypeDescriptor of interface <see cref="ICryptoKeySlotToPortPrototypeMapping"/>.
		/// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Construction runs only when the field is null; later calls go straight to the
				// return.
				if (_typeDescriptor == null)
				{
					// The assignment comes before the realized-interface adds so that the
					// self-reference at the head of the list finds a non-null field and receives
					// this object.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoKeySlotToPortPrototypeMapping));
					_typeDescriptor.XsdName = "ICryptoKeySlotToPortPrototypeMapping";
					_typeDescriptor.QualifiedName = "CryptoKeySlotToPortPrototypeMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a CryptoKeySlot on target-configuration level to a given PortPrototype that is typed by a CryptoKeySlotInterface.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.RecommendedPackage = "CryptoKeySlotMappings";
					_typeDescriptor.LifeCycleStatus = "valid";
					// realized interfaces:
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor);
					// The abstract mapping parent is listed directly after the self entry, ahead
					// of the more general ancestors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractCryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor);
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
					// The list ends with IHasVariationPoint after the Foundation base entry, in
					// the same position as in the client mapping descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}
				// Returns the cached object, even to a re-entrant call made while the list above
				// is still being filled.
				return _typeDescriptor;
			}
		}
	}
}
