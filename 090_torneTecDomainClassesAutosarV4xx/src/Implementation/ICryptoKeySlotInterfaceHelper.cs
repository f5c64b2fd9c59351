/*
 * Builds and caches the metadata descriptor for the ICryptoKeySlotInterface interface on first
 * request. It marks the type as an interface with status "candidate" and a recommended package,
 * then links the descriptors of the interfaces it realizes. Unlike the key slot descriptor, it
 * declares no property descriptors of its own. Each realized entry comes from the matching
 * helper's static TypeDescriptor, so the first use here can trigger building that whole chain.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specific typed helper class for interface <see cref="ICryptoKeySlotInterface"/>.
	/// </summary>
  public class ICryptoKeySlotInterfaceHelper
	{
		/// <summary>
		/// Holds the single shared descriptor once it is built; it stays null until TypeDescriptor
		/// is first read.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides direct access to the TypeDescriptor of interface <see cref="ICryptoKeySlotInterface"/>.
		/// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null check makes construction run once; after that, every caller receives
				// the same object.
				if (_typeDescriptor == null)
				{
					// The field is assigned before the realized list is filled, so the
					// self-reference added first in that list returns this object instead of
					// starting construction again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoKeySlotInterface));
					_typeDescriptor.XsdName = "ICryptoKeySlotInterface";
					_typeDescriptor.QualifiedName = "CryptoKeySlotInterface";
					_typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for using and modifying Crypto Key Slots.";
					_typeDescriptor.IsInterface = true;
					// A recommended package is set here, while ICryptoKeySlotHelper leaves this
					// value unset.
					_typeDescriptor.RecommendedPackage = "CryptoInterfaces";
					// The whole type carries status "candidate", whereas the ICryptoKeySlot
					// descriptor is "valid".
					_typeDescriptor.LifeCycleStatus = "candidate";
					// realized interfaces:
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractCryptoKeySlotInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					// This Foundation-level base descriptor comes from a different namespace than
					// the other entries, and every helper in this group adds it to its realized
					// list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
