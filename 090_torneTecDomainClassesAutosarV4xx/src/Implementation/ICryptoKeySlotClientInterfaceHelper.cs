/*
 * Lazily builds the cached metadata record for ICryptoKeySlotClientInterface, the only helper
 * shown here that sets a RecommendedPackage value (CryptoInterfaces). Its realized list starts
 * with itself, then IAbstractCryptoKeySlotInterfaceHelper and ICryptoInterfaceHelper. After those
 * comes the same port-interface and identifiable chain that ICryptoInterfaceHelper lists. Reading
 * ICryptoInterfaceHelper.TypeDescriptor here builds that helper's record too if it has not been
 * read yet, so the two records hold the very same descriptor objects for their shared ancestors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class provides the ability to define a PortInterface restricted to using Crypto Key
	/// Slots.
	/// 
	/// Tags: atp.recommendedPackage=CryptoInterfaces
	/// </summary>
	public class ICryptoKeySlotClientInterfaceHelper
	{

		/// <summary>
		/// Gets type descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets type information descriptor.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			// Builds once and caches the result, so later reads return the same object held in the
			// static field.
			get {
				// A reference null test through the object cast.
				if (((object)_typeDescriptor == null)) {
					// Assigned before the realized-interface entries because the first entry reads
					// this same getter, and with the field set that nested read returns the object
					// still being built. The nested reads of other helpers may build further
					// descriptors themselves, so the first access here can do far more work than
					// later ones. Like the base crypto interface, this record adds no property
					// descriptors of its own.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICryptoKeySlotClientInterface));
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).XsdName = "ICryptoKeySlotClientInterface";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).QualifiedName = "CryptoKeySlotClientInterface";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).Description = "This meta-class provides the ability to define a PortInterface restricted to using Cr" +
						"ypto Key Slots.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).IsInterface = true;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RecommendedPackage = "CryptoInterfaces";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).LifeCycleStatus = "candidate";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotClientInterfaceHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractCryptoKeySlotInterfaceHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoInterfaceHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				// Returns the shared instance. Each ancestor descriptor in its list is the same
				// object that the ancestor's helper hands to every other caller.
				return _typeDescriptor;
			}
		}
	}
}
