/*
 * Lazily builds the cached metadata record for ICryptoKeySlotDesign, an interface type with valid
 * status that realizes itself and the identifiable and referrable chain down to
 * IAutosarObjectHelper. It then appends six property descriptors. Four are plain optional single
 * values: CryptoAlgorithmId, CryptoObjectType, Shared and SlotCapacity. The other two, OwnerRefs
 * and UserRefs, are reference lists whose element type is the
 * ICryptoKeySlotUsageDesignObjectRefHelper descriptor. ICryptoKeySlotDesignObjectRefHelper reads
 * this record for its Dest property, so the first access there builds this record if it does not
 * exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents a key slot on the design level. This class is used to create a model of
	/// the usage of key slots so that owners and users of the key slot can be described, as the basis for
	/// consistency checking of the overall design.
	/// </summary>
	public class ICryptoKeySlotDesignHelper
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
			// The first read builds the record, and later reads return the cached static instance.
			get {
				// A reference null check through the object cast.
				if (((object)_typeDescriptor == null)) {
					// Assigned first, so the self entry, and any nested read that reaches back to
					// this getter, return this object rather than starting another build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICryptoKeySlotDesign));
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).XsdName = "ICryptoKeySlotDesign";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).QualifiedName = "CryptoKeySlotDesign";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).Description = "This meta-class represents a key slot on the design level. This class is used to " +
						"create a model of the usage of key slots so that owners and users of the key s" +
						"lot can be described, as the basis for consistency checking of the overall desig" +
						"n.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).IsInterface = true;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).LifeCycleStatus = "valid";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotDesignHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Optional single value identifying the algorithm. Like the other plain
					// attributes here it has no TypeDescriptors entry, so only the two reference
					// lists below record a target type.
					var cryptoAlgorithmIdPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoAlgorithmIdPropertyDescriptor)).Name = "CryptoAlgorithmId";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoAlgorithmIdPropertyDescriptor)).XsdName = "CRYPTO-ALGORITHM-ID";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoAlgorithmIdPropertyDescriptor)).QualifiedName = "CryptoKeySlotDesign.cryptoAlgorithmId";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoAlgorithmIdPropertyDescriptor)).Description = "This attribute represents the identification of the underlying cryptographic algo" +
						"rithm.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoAlgorithmIdPropertyDescriptor)).LowerMultiplicity = 0;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoAlgorithmIdPropertyDescriptor)).UpperMultiplicity = 1;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoAlgorithmIdPropertyDescriptor)).LifeCycleStatus = "valid";
					// Optional single value naming the kind of cryptographic object.
					// SlotCapacity's description names it, together with CryptoAlgorithmId, as
					// what the slot size is deduced from.
					var cryptoObjectTypePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoObjectTypePropertyDescriptor)).Name = "CryptoObjectType";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoObjectTypePropertyDescriptor)).XsdName = "CRYPTO-OBJECT-TYPE";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoObjectTypePropertyDescriptor)).QualifiedName = "CryptoKeySlotDesign.cryptoObjectType";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoObjectTypePropertyDescriptor)).Description = "This attribute represents the description of the type of cryptographic object.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoObjectTypePropertyDescriptor)).LowerMultiplicity = 0;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoObjectTypePropertyDescriptor)).UpperMultiplicity = 1;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(cryptoObjectTypePropertyDescriptor)).LifeCycleStatus = "valid";
					// Reference list of owners. The upper bound int.MaxValue, the largest int,
					// leaves the count effectively uncapped, and the lower bound 0 allows none.
					// Name and XsdName use the plural Refs form, while QualifiedName keeps the
					// singular role name, CryptoKeySlotDesign.owner. Reading
					// ICryptoKeySlotUsageDesignObjectRefHelper.TypeDescriptor here builds that
					// helper's record if it has not been built yet.
					var ownerRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(ownerRefsPropertyDescriptor)).Name = "OwnerRefs";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(ownerRefsPropertyDescriptor)).XsdName = "OWNER-REFS";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(ownerRefsPropertyDescriptor)).QualifiedName = "CryptoKeySlotDesign.owner";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(ownerRefsPropertyDescriptor)).Description = "This reference attributes an owner of the enclosing crypto key slot design.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(ownerRefsPropertyDescriptor)).TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotUsageDesignObjectRefHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(ownerRefsPropertyDescriptor)).LowerMultiplicity = 0;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(ownerRefsPropertyDescriptor)).UpperMultiplicity = int.MaxValue;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(ownerRefsPropertyDescriptor)).LifeCycleStatus = "valid";
					// Optional single flag. Its description says it tells whether the key is
					// shared with at least one user, which links it to the UserRefs list below
					// only in text.
					var sharedPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(sharedPropertyDescriptor)).Name = "Shared";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(sharedPropertyDescriptor)).XsdName = "SHARED";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(sharedPropertyDescriptor)).QualifiedName = "CryptoKeySlotDesign.shared";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(sharedPropertyDescriptor)).Description = "This attribute controls whether the cryptographic key is shared with at least one " +
						"user.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(sharedPropertyDescriptor)).LowerMultiplicity = 0;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(sharedPropertyDescriptor)).UpperMultiplicity = 1;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(sharedPropertyDescriptor)).LifeCycleStatus = "valid";
					// Optional single byte count. Per the description, 0 means the size is deduced
					// from CryptoObjectType and CryptoAlgorithmId. A non-zero value such as 32
					// asks for that many bytes to be reserved, which is the case meant for an
					// undefined CryptoObjectType.
					var slotCapacityPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(slotCapacityPropertyDescriptor)).Name = "SlotCapacity";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(slotCapacityPropertyDescriptor)).XsdName = "SLOT-CAPACITY";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(slotCapacityPropertyDescriptor)).QualifiedName = "CryptoKeySlotDesign.slotCapacity";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(slotCapacityPropertyDescriptor)).Description = "Intended capacity of the slot in bytes to be reserved by the stack vendor. One u" +
						"se case is to define this value in case that the cryptoObjectType is undefined" +
						" and the slot size can not be deduced from cryptoObjectType and cryptoAlgorithm" +
						"Id. The value \"0\" means slot size can be deduced from cryptoObjectType and cryptoAlg" +
						"orithmId.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(slotCapacityPropertyDescriptor)).LowerMultiplicity = 0;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(slotCapacityPropertyDescriptor)).UpperMultiplicity = 1;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(slotCapacityPropertyDescriptor)).LifeCycleStatus = "valid";
					// Mirror of OwnerRefs for users. It has the same element type descriptor and
					// the same 0..int.MaxValue bounds, and again a plural Name with the singular
					// role in QualifiedName (CryptoKeySlotDesign.user).
					var userRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(userRefsPropertyDescriptor)).Name = "UserRefs";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(userRefsPropertyDescriptor)).XsdName = "USER-REFS";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(userRefsPropertyDescriptor)).QualifiedName = "CryptoKeySlotDesign.user";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(userRefsPropertyDescriptor)).Description = "This reference attributes a user of the enclosing crypto key slot design.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(userRefsPropertyDescriptor)).TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotUsageDesignObjectRefHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(userRefsPropertyDescriptor)).LowerMultiplicity = 0;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(userRefsPropertyDescriptor)).UpperMultiplicity = int.MaxValue;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(userRefsPropertyDescriptor)).LifeCycleStatus = "valid";
				}
				// Returns the shared record with all six properties. A caller that changes it
				// changes it for every other caller.
				return _typeDescriptor;
			}
		}
	}
}
