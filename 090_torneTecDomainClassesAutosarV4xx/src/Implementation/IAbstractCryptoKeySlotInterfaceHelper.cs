/*
 * Builds, once and on first request, the metadata record for the abstract crypto key slot
 * interface type: its schema name, qualified name, description, lifecycle status, the interface
 * descriptors it realizes and seven optional property descriptors. The static TypeDescriptor
 * getter checks the private cached field, fills a new descriptor when the field is null, and
 * returns the cached object from then on. The realized-interface list is built by reading the
 * TypeDescriptor property of other helper classes, so this descriptor is linked to theirs. Each
 * property entry carries a name, a schema tag, a qualified name, a description, a multiplicity
 * range and, for two of them, a type descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    
    
    public class IAbstractCryptoKeySlotInterfaceHelper
    {
        /// <summary>
        /// Holds the single cached descriptor. It is private and assigned only inside the getter
        /// below, so once set it is never replaced, and every caller shares the same instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy initialisation: the whole block runs only while the field is still null, so
                // the first call pays the construction cost and later calls skip straight to the
                // return.
                if ((_typeDescriptor == null))
                {
                    // The field must be assigned before anything else in this block, because the
                    // self-reference a few lines down calls this same getter. With the field
                    // already non-null, that call returns the object under construction instead of
                    // entering this block again and recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAbstractCryptoKeySlotInterface));
                    // The schema name keeps the leading "I" of the C# interface type, while the
                    // qualified name on the next line drops it.
                    _typeDescriptor.XsdName = "IAbstractCryptoKeySlotInterface";
                    _typeDescriptor.QualifiedName = "AbstractCryptoKeySlotInterface";
                    _typeDescriptor.Description = "This abstract meta-class acts as a base class for crypto key slot port interfaces.";
                    // The flag is stored as a nullable bool set explicitly to true, which marks
                    // the described type as an interface rather than leaving the value unset.
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    // "candidate" is applied to the type here and to each of its seven properties
                    // below, whereas the sibling descriptors in this document use "valid".
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Because the field was assigned on the line that creates the descriptor, this
                    // read of TypeDescriptor returns the same object, so the descriptor lists
                    // itself as the first entry of its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining entries are read from the TypeDescriptor property of other
                    // helper classes, and are added in the order written here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // Fully qualified so that the helper from the Foundation.Implementation
                    // namespace is used; the using directive at the top imports only the
                    // Foundation namespace.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew yields a fresh property descriptor that is filled field by field. The
                    // seven properties are added in alphabetical order of their Name values, from
                    // AllocateShadowCopy through SlotType.
                    IPropertyDescriptor typedescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor.Name = "AllocateShadowCopy";
                    typedescriptor.XsdName = "ALLOCATE-SHADOW-COPY";
                    typedescriptor.QualifiedName = "AbstractCryptoKeySlotInterface.allocateShadowCopy";
                    typedescriptor.Description = "This attribute defines whether a shadow copy of this KeySlot shall be allocated to enable rollback of a failed KeySlot update campaign (see interface BeginTransaction). [LifeCycleStatus = CANDIDATE!!!]";
                    // A lower bound of 0 and an upper bound of 1 make the property optional and
                    // single-valued: a model may give it no value or exactly one.
                    typedescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor typedescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor1.Name = "CryptoAlgId";
                    typedescriptor1.XsdName = "CRYPTO-ALG-ID";
                    typedescriptor1.QualifiedName = "AbstractCryptoKeySlotInterface.cryptoAlgId";
                    typedescriptor1.Description = "This attribute defines a crypto algorithm restriction (kAlgIdAny means without restriction). The algorithm can be specified partially: family &amp; length, mode, padding. Future Crypto Providers can support some crypto algorithms that are not well known/ standardized today, therefore AUTOSAR doesnt provide a concrete list of crypto algorithms identifiers and doesnt suppose usage of numerical identifiers. Instead of this a provider supplier should provide string names of supported algorithms in accompanying documentation. The name of a crypto algorithm shall follow the rules defined in the specification of cryptography for Adaptive Platform. [LifeCycleStatus = CANDIDATE!!!]";
                    typedescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor1.LifeCycleStatus = "candidate";
                    IPropertyDescriptor typedescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor2.Name = "CryptoObjectType";
                    typedescriptor2.XsdName = "CRYPTO-OBJECT-TYPE";
                    typedescriptor2.QualifiedName = "AbstractCryptoKeySlotInterface.cryptoObjectType";
                    // The condition in this description, that "Undefined" requires a slot capacity
                    // above 0, is stored only as text. Nothing in this descriptor checks it
                    // against SlotCapacity.
                    typedescriptor2.Description = "Object type that can be stored in the slot. If this field contains \"Undefined\" then mSlotCapacity must be provided and larger then 0 [LifeCycleStatus = CANDIDATE!!!]";
                    typedescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor2.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor2.LifeCycleStatus = "candidate";
                    IPropertyDescriptor typedescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor3.Name = "KeySlotAllowedModification";
                    typedescriptor3.XsdName = "KEY-SLOT-ALLOWED-MODIFICATION";
                    typedescriptor3.QualifiedName = "AbstractCryptoKeySlotInterface.keySlotAllowedModification";
                    typedescriptor3.Description = "Restricts how this keySlot may be used [LifeCycleStatus = CANDIDATE!!!]";
                    // Unlike the first three properties, this one is linked to the descriptor of
                    // the type its value must have, read from the allowed-modification helper.
                    typedescriptor3.TypeDescriptors.Add(ICryptoKeySlotAllowedModificationHelper.TypeDescriptor);
                    typedescriptor3.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor3.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor3.LifeCycleStatus = "candidate";
                    IPropertyDescriptor typedescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor4.Name = "KeySlotContentAllowedUsages";
                    typedescriptor4.XsdName = "KEY-SLOT-CONTENT-ALLOWED-USAGES";
                    typedescriptor4.QualifiedName = "AbstractCryptoKeySlotInterface.keySlotContentAllowedUsage";
                    typedescriptor4.Description = "Restriction of allowed usage of a key stored to the slot. [LifeCycleStatus = CANDIDATE!!!]";
                    typedescriptor4.TypeDescriptors.Add(ICryptoKeySlotContentAllowedUsageHelper.TypeDescriptor);
                    typedescriptor4.LowerMultiplicity = new System.Nullable<int>(0);
                    // Int32.MaxValue serves as the unbounded upper limit, so this property takes a
                    // list of zero or more allowed-usage entries, unlike the single-valued
                    // properties around it.
                    typedescriptor4.UpperMultiplicity = new System.Nullable<int>(System.Int32.MaxValue);
                    typedescriptor4.LifeCycleStatus = "candidate";
                    IPropertyDescriptor typedescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor5.Name = "SlotCapacity";
                    typedescriptor5.XsdName = "SLOT-CAPACITY";
                    typedescriptor5.QualifiedName = "AbstractCryptoKeySlotInterface.slotCapacity";
                    // Per this text, a capacity of 0 means the slot size is deduced from the
                    // object type and algorithm id. That rule, too, is recorded only as
                    // description text here.
                    typedescriptor5.Description = "Capacity of the slot in bytes to be reserved by the stack vendor. One use case is to define this value in case that the cryptoObjectType is undefined and the slot size can not be deduced from cryptoObjectType and cryptoAlgId. \"0\" means slot size can be deduced from cryptoObjectType and cryptoAlgId. [LifeCycleStatus = CANDIDATE!!!]";
                    typedescriptor5.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor5.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor5.LifeCycleStatus = "candidate";
                    IPropertyDescriptor typedescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor6.Name = "SlotType";
                    typedescriptor6.XsdName = "SLOT-TYPE";
                    typedescriptor6.QualifiedName = "AbstractCryptoKeySlotInterface.slotType";
                    typedescriptor6.Description = "This attribute defines whether the keySlot is exclusively used by the Application; or whether it is used by Stack Services and managed by a Key Manager Application. [LifeCycleStatus = CANDIDATE!!!]";
                    typedescriptor6.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor6.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor6.LifeCycleStatus = "candidate";
                }
                // Returns the cached descriptor, which is fully populated on every call after the
                // first has finished.
                return _typeDescriptor;
            }
        }
    }
}
