/*
 * Lazily builds the cached metadata record for ICryptoKeySlotContentAllowedUsage, an interface
 * type with candidate status whose realized list holds only itself and IAutosarObjectHelper. It
 * then appends one optional, single-valued property, AllowedKeyslotUsage, which its description
 * says names the operations the key slot may be used for.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class restricts the allowed usage of a key stored in the key slot.
	/// </summary>
	public class ICryptoKeySlotContentAllowedUsageHelper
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
			// Builds on first read and returns the cached static instance after that.
			get {
				// The object cast makes this a reference comparison with null.
				if (((object)_typeDescriptor == null)) {
					// Set before the self entry is added, so that entry's nested getter call finds
					// the field non-null and returns this object.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICryptoKeySlotContentAllowedUsage));
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).XsdName = "ICryptoKeySlotContentAllowedUsage";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).QualifiedName = "CryptoKeySlotContentAllowedUsage";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).Description = "This meta-class restricts the allowed usage of a key stored in the key slot.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).IsInterface = true;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).LifeCycleStatus = "candidate";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotContentAllowedUsageHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Multiplicity 0..1 means the attribute may be absent and appears at most
					// once. No value type is recorded for it through TypeDescriptors.
					var allowedKeyslotUsagePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowedKeyslotUsagePropertyDescriptor)).Name = "AllowedKeyslotUsage";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowedKeyslotUsagePropertyDescriptor)).XsdName = "ALLOWED-KEYSLOT-USAGE";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowedKeyslotUsagePropertyDescriptor)).QualifiedName = "CryptoKeySlotContentAllowedUsage.allowedKeyslotUsage";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowedKeyslotUsagePropertyDescriptor)).Description = "This attribute defines for which operations the KeySlot may be used. [LifeCycleS" +
						"tatus = CANDIDATE!!!]";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowedKeyslotUsagePropertyDescriptor)).LowerMultiplicity = 0;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowedKeyslotUsagePropertyDescriptor)).UpperMultiplicity = 1;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(allowedKeyslotUsagePropertyDescriptor)).LifeCycleStatus = "candidate";
				}
				// On every call after the first, returns the record with its single property
				// already in place.
				return _typeDescriptor;
			}
		}
	}
}
