/*
 * Builds and caches the descriptor for ICryptoKeySlotUsageDesign on first request, with
 * recommended package "CryptoKeySlotDesigns", status "valid" and no properties. It then links its
 * own descriptor and five more general ones, each taken from its helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specific typed helper class for interface <see cref="ICryptoKeySlotUsageDesign"/>.
	/// </summary>
  public class ICryptoKeySlotUsageDesignHelper
	{
		/// <summary>
		/// Null until the first read; after that it holds the one shared instance.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides direct access to the TypeDescriptor of interface <see cref="ICryptoKeySlotUsageDesign"/>.
		/// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Setting the field first lets the self entry at the head of the realized list
					// resolve to this object instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoKeySlotUsageDesign));
					_typeDescriptor.XsdName = "ICryptoKeySlotUsageDesign";
					_typeDescriptor.QualifiedName = "CryptoKeySlotUsageDesign";
					_typeDescriptor.Description = "This meta-class represents the concrete usage (on design level) of a cryptographic key.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.RecommendedPackage = "CryptoKeySlotDesigns";
					_typeDescriptor.LifeCycleStatus = "valid";
					// realized interfaces:
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotUsageDesignHelper.TypeDescriptor);
					// The realized chain runs from IIdentifiable down to the Foundation base, the
					// same sequence that ends the ICryptoKeySlot list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				// Every call after the first returns this same cached descriptor.
				return _typeDescriptor;
			}
		}
	}
}
