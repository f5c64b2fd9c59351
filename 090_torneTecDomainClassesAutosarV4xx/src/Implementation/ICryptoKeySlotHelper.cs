/*
 * Builds the metadata descriptor for the ICryptoKeySlot interface on first request, caches it, and
 * returns the same instance on every later request. The getter sets the type's XML and qualified
 * names, description and status. It then links the descriptors of the interfaces the type realizes
 * by reading each one from its own helper. Last, it appends eight property descriptors with names,
 * XML element names, multiplicities and status. Other helpers reach this descriptor through the
 * static property; the reference helper for this type does so for its Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{


	/// <summary>
	/// Specific typed helper class for interface <see cref="ICryptoKeySlot"/>.
	/// </summary>
  public class ICryptoKeySlotHelper
	{
		/// <summary>
		/// Cache for the built descriptor; it stays null until TypeDescriptor is first read, then
		/// holds the one instance that all callers share.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides direct access to the TypeDescriptor of interface <see cref="ICryptoKeySlot"/>.
		/// </summary>
    public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only a call that finds the field null builds the descriptor; every later call
				// goes straight to the return.
				if (_typeDescriptor == null)
				{
					// The new descriptor is stored in the field before the realized-interface list
					// is filled, and this order matters. The first entry added below reads this
					// helper's own TypeDescriptor, so it finds the field non-null and gets back
					// the half-built object instead of recursing without end. The same applies to
					// any other helper whose getter leads back here during construction.
					_typeDescriptor = new TypeDescriptor(typeof(ICryptoKeySlot));
					_typeDescriptor.XsdName = "ICryptoKeySlot";
					_typeDescriptor.QualifiedName = "CryptoKeySlot";
					_typeDescriptor.Description = "This meta-class represents the ability to define a concrete key to be used for a crypto operation.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// realized interfaces:
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotHelper.TypeDescriptor);
					// The realized list starts with the descriptor itself, followed by the other
					// interfaces. Each entry is fetched from its own helper, so the first read
					// here may also build those descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					// PropertyDescriptors:
						// property "AllocateShadowCopy".
						IPropertyDescriptor prop1 = _typeDescriptor.PropertyDescriptors.AddNew();
						// Each AddNew call appends an empty property descriptor, so properties
						// keep the order they are created in here; the assignments that follow
						// fill in that entry.
						prop1.Name = "AllocateShadowCopy";
						prop1.XsdName = "ALLOCATE-SHADOW-COPY";
						prop1.QualifiedName = "CryptoKeySlot.allocateShadowCopy";
						prop1.Description = "This attribute defines whether a shadow copy of this Key Slot shall be allocated to enable rollback of a failed Key Slot update campaign (see interface BeginTransaction).";
						// A multiplicity of 0 to 1 marks an optional single value, which seven of
						// the eight properties here use.
						prop1.LowerMultiplicity = 0;
						prop1.UpperMultiplicity = 1;
						prop1.LifeCycleStatus = "valid";

						// property "CryptoAlgId".
						IPropertyDescriptor prop2 = _typeDescriptor.PropertyDescriptors.AddNew();
						prop2.Name = "CryptoAlgId";
						prop2.XsdName = "CRYPTO-ALG-ID";
						prop2.QualifiedName = "CryptoKeySlot.cryptoAlgId";
						// The description text is stored as given, including the escaped "&amp;"
						// entity.
						prop2.Description = "This attribute defines a crypto algorithm restriction (kAlgIdAny means without restriction). The algorithm can be specified partially: family &amp; length, mode, padding. Future Crypto Providers can support some crypto algorithms that are not well known/ standardized today, therefore AUTOSAR doesnt provide a concrete list of crypto algorithms identifiers and doesnt suppose usage of numerical identifiers. Instead of this a provider supplier should provide string names of supported algorithms in accompanying documentation. The name of a crypto algorithm shall follow the rules defined in the specification of cryptography for Adaptive Platform.";
						prop2.LowerMultiplicity = 0;
						prop2.UpperMultiplicity = 1;
						prop2.LifeCycleStatus = "valid";

						// property "CryptoKeySlotDesignRef".
						IPropertyDescriptor prop3 = _typeDescriptor.PropertyDescriptors.AddNew();
						prop3.Name = "CryptoKeySlotDesignRef";
						prop3.XsdName = "CRYPTO-KEY-SLOT-DESIGN-REF";
						prop3.QualifiedName = "CryptoKeySlot.cryptoKeySlotDesign";
						prop3.Description = "This reference identifies the CryptoKeySlotDesign from which the referencing CryptoKeySlot was derived.";
						// typeDescriptors:
						prop3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotDesignObjectRefHelper.TypeDescriptor);
						// The descriptor added just above names the reference type this property
						// may hold. AllocateShadowCopy, CryptoAlgId, CryptoObjectType,
						// SlotCapacity and SlotType get no type descriptor in this getter.
						prop3.LowerMultiplicity = 0;
						prop3.UpperMultiplicity = 1;
						prop3.LifeCycleStatus = "valid";

						// property "CryptoObjectType".
						IPropertyDescriptor prop4 = _typeDescriptor.PropertyDescriptors.AddNew();
						prop4.Name = "CryptoObjectType";
						prop4.XsdName = "CRYPTO-OBJECT-TYPE";
						prop4.QualifiedName = "CryptoKeySlot.cryptoObjectType";
						prop4.Description = "Object type that can be stored in the slot. If this field contains \"Undefined\" then mSlotCapacity must be provided and larger then 0. [LifeCycleStatus = CANDIDATE!!!]";
						prop4.LowerMultiplicity = 0;
						prop4.UpperMultiplicity = 1;
						// This property is "candidate" while the type itself is "valid".
						// KeySlotAllowedModification, KeySlotContentAllowedUsages and SlotType
						// share the same status, which each of them also repeats inside its
						// description text.
						prop4.LifeCycleStatus = "candidate";

						// property "KeySlotAllowedModification".
						IPropertyDescriptor prop5 = _typeDescriptor.PropertyDescriptors.AddNew();
						prop5.Name = "KeySlotAllowedModification";
						prop5.XsdName = "KEY-SLOT-ALLOWED-MODIFICATION";
						prop5.QualifiedName = "CryptoKeySlot.keySlotAllowedModification";
						prop5.Description = "Restricts how this keySlot may be used [LifeCycleStatus = CANDIDATE!!!]";
						// typeDescriptors:
						prop5.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotAllowedModificationHelper.TypeDescriptor);
						prop5.LowerMultiplicity = 0;
						prop5.UpperMultiplicity = 1;
						prop5.LifeCycleStatus = "candidate";

						// property "KeySlotContentAllowedUsages".
						IPropertyDescriptor prop6 = _typeDescriptor.PropertyDescriptors.AddNew();
						prop6.Name = "KeySlotContentAllowedUsages";
						prop6.XsdName = "KEY-SLOT-CONTENT-ALLOWED-USAGES";
						prop6.QualifiedName = "CryptoKeySlot.keySlotContentAllowedUsage";
						prop6.Description = "Restriction of allowed usage of a key stored to the slot. [LifeCycleStatus = CANDIDATE!!!]";
						// typeDescriptors:
						prop6.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotContentAllowedUsageHelper.TypeDescriptor);
						prop6.LowerMultiplicity = 0;
						// int.MaxValue serves as the unbounded upper limit, so
						// KeySlotContentAllowedUsages is the only property here that may hold a
						// list of any length. Because its lower bound is 0, that list may also be
						// empty.
						prop6.UpperMultiplicity = int.MaxValue;
						prop6.LifeCycleStatus = "candidate";

						// property "SlotCapacity".
						IPropertyDescriptor prop7 = _typeDescriptor.PropertyDescriptors.AddNew();
						prop7.Name = "SlotCapacity";
						prop7.XsdName = "SLOT-CAPACITY";
						prop7.QualifiedName = "CryptoKeySlot.slotCapacity";
						prop7.Description = "Capacity of the slot in bytes to be reserved by the stack vendor. One use case is to define this value in case that the cryptoObjectType is undefined and the slot size can not be deduced from cryptoObjectType and cryptoAlgId. \"0\" means slot size can be deduced from cryptoObjectType and cryptoAlgId.";
						prop7.LowerMultiplicity = 0;
						prop7.UpperMultiplicity = 1;
						prop7.LifeCycleStatus = "valid";

						// property "SlotType".
						IPropertyDescriptor prop8 = _typeDescriptor.PropertyDescriptors.AddNew();
						prop8.Name = "SlotType";
						prop8.XsdName = "SLOT-TYPE";
						prop8.QualifiedName = "CryptoKeySlot.slotType";
						prop8.Description = "This attribute defines whether the keySlot is exclusively used by the Application; or whether it is used by Stack Services and managed by a Key Manager Application. [LifeCycleStatus = CANDIDATE!!!]";
						prop8.LowerMultiplicity = 0;
						prop8.UpperMultiplicity = 1;
						prop8.LifeCycleStatus = "candidate";
				}
				// Returns the cached instance. Since the field is assigned before filling starts,
				// a re-entrant call during construction can receive it before all properties have
				// been added.
				return _typeDescriptor;
			}
		}
	}
}
