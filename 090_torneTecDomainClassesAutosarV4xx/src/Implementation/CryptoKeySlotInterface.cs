using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region Class CryptoKeySlotInterface

   /// <summary>
   /// Implementation class for ICryptoKeySlotInterface.
   /// </summary>
   public class CryptoKeySlotInterface : AutosarIdentifiableObject, ICryptoKeySlotInterface
      , GalroDorPackage_Element
   {
      #region Private Fields

      /// <summary>
      /// Source representation of property VariationPoint
      /// </summary>
      private IVariationPoint _variationPoint;

      /// <summary>
      /// Source representation of property BlueprintPolicys
      /// </summary>
      private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

      /// <summary>
      /// Source representation of property ShortNamePattern
      /// </summary>
      private string _shortNamePattern;

      /// <summary>
      /// Source representation of property IsService
      /// </summary>
      private IBooleanValueVariationPoint _isService;

      /// <summary>
      /// Source representation of property Namespaces
      /// </summary>
      private ISymbolPropsCollection _namespaces;

      /// <summary>
      /// Source representation of property ServiceKind
      /// </summary>
      private ServiceProviderEnum _serviceKind;
      /// <summary>
      /// Companion flag for the value-type field above: an enum always holds some value, so this
      /// flag alone records whether ServiceKind was ever assigned. The getter throws while it is
      /// false, and the writer emits SERVICE-KIND only when it is true.
      /// </summary>
      private bool _hasServiceKind;

      /// <summary>
      /// Source representation of property AllocateShadowCopy
      /// </summary>
      private string _allocateShadowCopy;

      /// <summary>
      /// Source representation of property CryptoAlgId
      /// </summary>
      private string _cryptoAlgId;

      /// <summary>
      /// Source representation of property CryptoObjectType
      /// </summary>
      private CryptoObjectTypeEnum _cryptoObjectType;
      /// <summary>
      /// Companion flag for CryptoObjectType. Clearing it hides the stored enum value without
      /// resetting it, so the property reads as unset again.
      /// </summary>
      private bool _hasCryptoObjectType;

      /// <summary>
      /// Source representation of property KeySlotAllowedModification
      /// </summary>
      private ICryptoKeySlotAllowedModification _keySlotAllowedModification;

      /// <summary>
      /// Source representation of property KeySlotContentAllowedUsages
      /// </summary>
      private ICryptoKeySlotContentAllowedUsageCollection _keySlotContentAllowedUsages;

      /// <summary>
      /// Source representation of property SlotCapacity
      /// </summary>
      private string _slotCapacity;

      /// <summary>
      /// Source representation of property SlotType
      /// </summary>
      private CryptoKeySlotTypeEnum _slotType;
      /// <summary>
      /// Companion flag for SlotType. It works the same way as the other two flags: the getter
      /// throws while it is false, and XML output skips SLOT-TYPE.
      /// </summary>
      private bool _hasSlotType;

      /// <summary>
      /// Cached type descriptor of this class.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #endregion // End of private fields.

      #region Constructors and destructors

      /// <summary>
      /// Initializes a new instance of the <see cref="CryptoKeySlotInterface"/> class.
      /// </summary>
      public CryptoKeySlotInterface()
      {
         // Nothing to do.
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="CryptoKeySlotInterface"/> class.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public CryptoKeySlotInterface(IAutosarObjectBase parent)
         : base(parent)
      {
         // Nothing to do.
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="CryptoKeySlotInterface"/> class.
      /// </summary>
      /// <param name="shortName">The short name.</param>
      public CryptoKeySlotInterface(string shortName)
         : base(shortName)
      {
         // Nothing to do.
      }

      #endregion // End of constructors and destructors.

      #region Implementation of ICryptoKeySlotInterface

      /// <summary>
      /// Gets or sets the value for VariationPoint.
      /// <para />
      /// Documentation from AUTOSAR domain model:
      /// may be used to define variation points for the fine grained configuration of data elements and operations in the various roles which can be internal behaviors, bswinternalbehaviors.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         
         // The setter takes the new child into this element by setting its parent link. A previous
         // child is not detached and keeps pointing here.
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets or sets the value for BlueprintPolicys.
      /// </summary>
      public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
      {
         // Created lazily, so reading the property never returns null. Each read of an empty model
         // still allocates an empty collection owned by this element.
         get
         {
            if (_blueprintPolicys == null)
            {
               _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
            }
            return _blueprintPolicys;
         }
      }

      /// <summary>
      /// Gets or sets the value for ShortNamePattern.
      /// </summary>
      public string ShortNamePattern
      {
         get
         {
            return _shortNamePattern;
         }
         
         set
         {
            _shortNamePattern = value;
         }
      }

      /// <summary>
      /// Gets or sets the value for IsService.
      /// <para />
      /// Documentation from AUTOSAR domain model:
      /// indicates if the port interface acts as a service.
      /// If PortInterface is a service interface multiple software components can connect to it (ports that are typed by this interface are transformed to service ports) while the port API remains the same.
      /// Furthermore a service interface implicates a special component that provides the services.
      /// </summary>
      public IBooleanValueVariationPoint IsService
      {
         get
         {
            return _isService;
         }
         
         set
         {
            _isService = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets or sets the value for Namespaces.
      /// </summary>
      public ISymbolPropsCollection Namespaces
      {
         get
         {
            if (_namespaces == null)
            {
               _namespaces = new SymbolPropsCollection(this);
            }
            return _namespaces;
         }
      }

      /// <summary>
      /// Gets or sets the value for ServiceKind.
      /// </summary>
      public ServiceProviderEnum ServiceKind
      {
         get
         {
            // Reading an unassigned optional enum throws instead of returning the default member.
            // Callers should check HasServiceKind first, or use GetPropertyValue, which returns
            // null.
            if (!HasServiceKind)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoKeySlotInterface.ServiceKind' failed. A value must be assigned first.");
            }
            return _serviceKind;
         }
         set
         {
            _serviceKind = value;
            HasServiceKind = true;
         }
      }

      /// <summary>
      /// <see langword="true"/> if value for optional property ServiceKind is assigned; <see langword="false"/> otherwise.
      /// </summary>
      public bool HasServiceKind
      {
         get
         {
            return _hasServiceKind;
         }

         // Setting this to false makes the property unset again without clearing _serviceKind.
         // Setting it to true without assigning a value exposes whatever value was stored last,
         // which is the enum default if nothing was ever assigned.
         set
         {
            _hasServiceKind = value;
         }
      }

      /// <summary>
      /// Gets or sets the value for AllocateShadowCopy.
      /// <para />
      /// Documentation from AUTOSAR domain model:
      /// Controls proxy behaviour w.r.t. the Shadow Copy if applicable (i.e. Flag AbstractCryptoKeySlot.keyShadowCopy is set).
      /// true: The proxy application shall allocate the Shadow Copy default value and update it in case this interface is instantiated. In addition it is responsible to call the UpdateLocal method.
      /// false: no restrictions shall apply to the key provider proxy application. It might allocate random data or even not allocate the data element at all. No call of UpdateLocal is needed in addition to UpdateExtern.
      /// </summary>
      public string AllocateShadowCopy
      {
         get
         {
            return _allocateShadowCopy;
         }
         
         set
         {
            // An invalid text is reported to the validator but is still stored. Validation here
            // never rejects a value, so the model can hold text that breaks the boolean facet.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "AllocateShadowCopy", value, null));
            }
            _allocateShadowCopy = value;
         }
      }

      /// <summary>
      /// Gets or sets the value for CryptoAlgId.
      /// <para />
      /// Documentation from AUTOSAR domain model:
      /// Specification of a cryptographic algorithm as defined by [cite cryptostack specs]
      /// </summary>
      public string CryptoAlgId
      {
         get
         {
            return _cryptoAlgId;
         }
         
         set
         {
            _cryptoAlgId = value;
         }
      }

      /// <summary>
      /// Gets or sets the value for CryptoObjectType.
      /// </summary>
      public CryptoObjectTypeEnum CryptoObjectType
      {
         get
         {
            if (!HasCryptoObjectType)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoKeySlotInterface.CryptoObjectType' failed. A value must be assigned first.");
            }
            return _cryptoObjectType;
         }
         set
         {
            _cryptoObjectType = value;
            HasCryptoObjectType = true;
         }
      }

      /// <summary>
      /// <see langword="true"/> if value for optional property CryptoObjectType is assigned; <see langword="false"/> otherwise.
      /// </summary>
      public bool HasCryptoObjectType
      {
         get
         {
            return _hasCryptoObjectType;
         }

         set
         {
            _hasCryptoObjectType = value;
         }
      }

      /// <summary>
      /// Gets or sets the value for KeySlotAllowedModification.
      /// <para />
      /// Documentation from AUTOSAR domain model:
      /// (atpSplitable; atpVariation)
      /// Additional restrictions from combination with keySlotType refer to CryptoKeySlotAllowedModification and CryptoKeySlotTypeEnum.
      /// </summary>
      public ICryptoKeySlotAllowedModification KeySlotAllowedModification
      {
         get
         {
            return _keySlotAllowedModification;
         }
         
         set
         {
            _keySlotAllowedModification = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets or sets the value for KeySlotContentAllowedUsages.
      /// <para />
      /// Documentation from AUTOSAR domain model:
      /// (atpSplitable; atpVariation)
      /// </summary>
      public ICryptoKeySlotContentAllowedUsageCollection KeySlotContentAllowedUsages
      {
         get
         {
            if (_keySlotContentAllowedUsages == null)
            {
               _keySlotContentAllowedUsages = new CryptoKeySlotContentAllowedUsageCollection(this);
            }
            return _keySlotContentAllowedUsages;
         }
      }

      /// <summary>
      /// Gets or sets the value for SlotCapacity.
      /// <para />
      /// Documentation from AUTOSAR domain model:
      /// the required capacity of the crypto key slot.
      /// A value of 0 means that no slot is required.
      /// The crypto key slot needs to be mapped to a crypto provider supporting slots with the given capacity.
      /// Capacity must be understood as the maximum amount of data storage that is required in a crypto provider.
      /// </summary>
      public string SlotCapacity
      {
         get
         {
            return _slotCapacity;
         }
         
         set
         {
            // As with AllocateShadowCopy, a value that fails the positive-integer facet is
            // reported and then kept anyway. The value stays a string, so no numeric parsing or
            // overflow happens here.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SlotCapacity", value, null));
            }
            _slotCapacity = value;
         }
      }

      /// <summary>
      /// Gets or sets the value for SlotType.
      /// </summary>
      public CryptoKeySlotTypeEnum SlotType
      {
         get
         {
            if (!HasSlotType)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoKeySlotInterface.SlotType' failed. A value must be assigned first.");
            }
            return _slotType;
         }
         set
         {
            _slotType = value;
            HasSlotType = true;
         }
      }

      /// <summary>
      /// <see langword="true"/> if value for optional property SlotType is assigned; <see langword="false"/> otherwise.
      /// </summary>
      public bool HasSlotType
      {
         get
         {
            return _hasSlotType;
         }

         set
         {
            _hasSlotType = value;
         }
      }

   #endregion // End of ICryptoKeySlotInterface

      #region IAutosarObject Members.
      /// <summary>
      /// Gets the necessary data from derived classes to to have a single (inline) implementation of method <see cref="IAutosarObject.this"/> (Default Implementation).
      /// </summary>
      /// <value>The corresponding short named AUTOSAR object.</value>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // The lookup searches children in a fixed order and returns the first match. If two
            // children share a short name, the earlier source wins: namespaces, then description,
            // admin data, introduction, annotations, variation point and blueprint policies. The
            // result is null when nothing matches.
            IAutosarReferrableObject autosarObject = Namespaces[shortName];
            if (autosarObject != null)
            {
               return autosarObject;
            }
            if (Desc != null)
            {
               autosarObject = Desc[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            if (this.AdminData != null)
            {
               autosarObject = this.AdminData[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            if (Introduction != null)
            {
               autosarObject = Introduction[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            // Annotations has no null check before this lookup. That is unlike Desc, AdminData and
            // Introduction above, which are each tested for null first.
            autosarObject = Annotations[shortName];
            if (autosarObject != null)
            {
               return autosarObject;
            }
            if (this.VariationPoint != null)
            {
               autosarObject = this.VariationPoint[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            // BlueprintPolicys is safe to index without a null check because its getter creates
            // the collection on first use.
            autosarObject = BlueprintPolicys[shortName];
            if (autosarObject != null)
            {
               return autosarObject;
            }
            return null;
         }
      }
      #endregion



      #region Implementation of Create methods.
      /// <summary>
      /// Creates a new element of type IVariationPoint and
      /// assigns this new element to property VariationPoint.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // The factory result goes through the property setter, so the new element's parent link
         // is set before it is returned. Any existing VariationPoint is replaced.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      /// <summary>
      /// Creates a new element of type IBooleanValueVariationPoint and
      /// assigns this new element to property IsService.
      /// </summary>
      public IBooleanValueVariationPoint CreateIsService()
      {
         IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
         return IsService;
      }
      /// <summary>
      /// Creates a new element of type ICryptoKeySlotAllowedModification and
      /// assigns this new element to property KeySlotAllowedModification.
      /// </summary>
      public ICryptoKeySlotAllowedModification CreateKeySlotAllowedModification()
      {
         KeySlotAllowedModification = V4xxMain.Factory.CreateCryptoKeySlotAllowedModification();
         return KeySlotAllowedModification;
      }
      #endregion // Create methods.

      /// <summary>
      /// Accepts a visitor to implement an operation on the element structure starting with this instance as the root object.
      /// </summary>
      /// <param name="visitor">The visitor to be applied.</param>
      /// <param name="role">Defines the role of this instance when accepting the visitor. Useful if the same type plays different roles in the context of its parent.</param>
      public override void AcceptVisitor(IVisitor visitor, String role = null)
      {
         // A deleted element and its whole subtree are skipped, and Visit is not called at all.
         if (IsDeleted)
         {
            return;
         }

         // The visitor sees this element before its children (pre-order). CurrentLevel is raised
         // once for all children and restored at the end, so every child is visited one level
         // deeper than this element.
         visitor.Visit(this, role);
         visitor.CurrentLevel += 1;
         // Every child is checked against MaxLevel, so a depth limit stops the descent before
         // entering children. For example, with MaxLevel 0 only this element is visited, because
         // CurrentLevel becomes 1 before any child is checked.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
         {
            ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
         {
            ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
         {
            ((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
         {
            ((IAutosarObjectBase)IsService).AcceptVisitor(visitor, "IsService");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
         {
            ((IAutosarObjectBase)Namespaces).AcceptVisitor(visitor, "Namespaces");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && KeySlotAllowedModification != null)
         {
            ((IAutosarObjectBase)KeySlotAllowedModification).AcceptVisitor(visitor, "KeySlotAllowedModification");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && KeySlotContentAllowedUsages.Count > 0)
         {
            ((IAutosarObjectBase)KeySlotContentAllowedUsages).AcceptVisitor(visitor, "KeySlotContentAllowedUsages");
         }
         // This must balance the increment above, or visitors with a depth limit would see wrong
         // levels for later siblings. An exception thrown by a child skips it.
         visitor.CurrentLevel -= 1;
      }


      #region Static methods for information retrieval.
      /// <summary>
      /// Gets the type descriptor for <see cref="CryptoKeySlotInterface"/>.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily on first access and cached in a static field. Without a lock,
            // concurrent first calls may each build a descriptor, and another thread could see one
            // that is only partly filled in.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlotInterface));
               _typeDescriptor.XsdName = "CRYPTO-KEY-SLOT-INTERFACE";
               _typeDescriptor.QualifiedName = "CryptoKeySlotInterface";
               _typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for using and modifying Crypto Key Slots. [LifeCycleStatus = CANDIDATE!!!]";
               _typeDescriptor.RecommendedPackage = "CryptoInterfaces";
               // The base type descriptor comes from the base class, so that descriptor is built
               // before this one.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "candidate";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCryptoKeySlotInterfaceHelper.TypeDescriptor);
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
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Only the properties declared at this level are listed here, each taken from the
               // interface descriptor that defines it. Inherited properties come through
               // BaseTypeDescriptor.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
               _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
               _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
               _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
               _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotInterfaceHelper.TypeDescriptor.PropertyDescriptors["AllocateShadowCopy"]);
               _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotInterfaceHelper.TypeDescriptor.PropertyDescriptors["CryptoAlgId"]);
               _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotInterfaceHelper.TypeDescriptor.PropertyDescriptors["CryptoObjectType"]);
               _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotInterfaceHelper.TypeDescriptor.PropertyDescriptors["KeySlotAllowedModification"]);
               _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotInterfaceHelper.TypeDescriptor.PropertyDescriptors["KeySlotContentAllowedUsages"]);
               _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotInterfaceHelper.TypeDescriptor.PropertyDescriptors["SlotCapacity"]);
               _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotInterfaceHelper.TypeDescriptor.PropertyDescriptors["SlotType"]);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Gets the type descriptor of the instance. Same as <see cref="CryptoKeySlotInterface.TypeDescriptor"/> (except dynamic binding here). 
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion // Methods for meta information retrieval.

      /// <summary>
      /// Gets the property value of the specified property.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found"><see langword="true"/> if underlying implementation handled the property and has set the specified value; <see langword="false"/> otherwise.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a base property shadows one with the same name here.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }

         if(propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if(propertyName == "BlueprintPolicys")
         {
            found = true;
            return BlueprintPolicys;
         }
         if(propertyName == "ShortNamePattern")
         {
            found = true;
            return ShortNamePattern;
         }
         if(propertyName == "IsService")
         {
            found = true;
            return IsService;
         }
         if(propertyName == "Namespaces")
         {
            found = true;
            return Namespaces;
         }
         // An unassigned optional enum is returned as null rather than through the throwing
         // getter. That keeps a generic read safe for every property.
         if(propertyName == "ServiceKind")
         {
            found = true;
            if (HasServiceKind)
            {
               return ServiceKind;
            }
            return null;
         }
         if(propertyName == "AllocateShadowCopy")
         {
            found = true;
            return AllocateShadowCopy;
         }
         if(propertyName == "CryptoAlgId")
         {
            found = true;
            return CryptoAlgId;
         }
         if(propertyName == "CryptoObjectType")
         {
            found = true;
            if (HasCryptoObjectType)
            {
               return CryptoObjectType;
            }
            return null;
         }
         if(propertyName == "KeySlotAllowedModification")
         {
            found = true;
            return KeySlotAllowedModification;
         }
         if(propertyName == "KeySlotContentAllowedUsages")
         {
            found = true;
            return KeySlotContentAllowedUsages;
         }
         if(propertyName == "SlotCapacity")
         {
            found = true;
            return SlotCapacity;
         }
         if(propertyName == "SlotType")
         {
            found = true;
            if (HasSlotType)
            {
               return SlotType;
            }
            return null;
         }
         // found is reset explicitly because the base call may have left it false, and callers
         // rely on it to tell "not handled" apart from a null value.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value to the property with the specified name.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The value to be set to the property.</param>
      /// <returns><see langword="true"/> if underlying implementation handled the property and has set the specified value; <see langword="false"/> otherwise.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // As in the getter, base properties take precedence over same-named ones here.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if(propertyName == "VariationPoint")
         {
            // The "as" cast means a value of the wrong type quietly becomes null and clears the
            // property instead of throwing.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         // The collection is replaced in place rather than swapped, so the collection instance and
         // its owner link stay the same. A value that is null or not an IEnumerable of the right
         // type makes the foreach throw NullReferenceException after Clear has already emptied the
         // collection.
         if(propertyName == "BlueprintPolicys")
         {
            BlueprintPolicys.Clear();
            foreach(IAtpBlueprint_BlueprintPolicy tmp in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
            {
               BlueprintPolicys.Add(tmp);
            }
            return true;
         }
         if(propertyName == "ShortNamePattern")
         {
            ShortNamePattern = value as string;
            return true;
         }
         if(propertyName == "IsService")
         {
            IsService = value as IBooleanValueVariationPoint;
            return true;
         }
         if(propertyName == "Namespaces")
         {
            Namespaces.Clear();
            foreach(ISymbolProps tmp in value as IEnumerable<ISymbolProps>)
            {
               Namespaces.Add(tmp);
            }
            return true;
         }
         if(propertyName == "ServiceKind")
         {
            // Null is the way to unset an optional enum through the generic setter. A non-null
            // value of another type throws InvalidCastException from the unboxing cast.
            if (value == null)
            {
               HasServiceKind = false;
            }
            else
            {
               ServiceKind = (ServiceProviderEnum)value;
            }
            return true;
         }
         if(propertyName == "AllocateShadowCopy")
         {
            AllocateShadowCopy = value as string;
            return true;
         }
         if(propertyName == "CryptoAlgId")
         {
            CryptoAlgId = value as string;
            return true;
         }
         if(propertyName == "CryptoObjectType")
         {
            if (value == null)
            {
               HasCryptoObjectType = false;
            }
            else
            {
               CryptoObjectType = (CryptoObjectTypeEnum)value;
            }
            return true;
         }
         if(propertyName == "KeySlotAllowedModification")
         {
            KeySlotAllowedModification = value as ICryptoKeySlotAllowedModification;
            return true;
         }
         if(propertyName == "KeySlotContentAllowedUsages")
         {
            KeySlotContentAllowedUsages.Clear();
            foreach(ICryptoKeySlotContentAllowedUsage tmp in value as IEnumerable<ICryptoKeySlotContentAllowedUsage>)
            {
               KeySlotContentAllowedUsages.Add(tmp);
            }
            return true;
         }
         if(propertyName == "SlotCapacity")
         {
            SlotCapacity = value as string;
            return true;
         }
         if(propertyName == "SlotType")
         {
            if (value == null)
            {
               HasSlotType = false;
            }
            else
            {
               SlotType = (CryptoKeySlotTypeEnum)value;
            }
            return true;
         }
         return false;
      }

      /// <summary>
      /// Deletes the specified child.
      /// </summary>
      /// <param name="objectToBeDeleted"><see cref="ICryptoKeySlotInterface"/> to be deleted.</param>
      /// <exception cref="System.ArgumentOutOfRangeException">
      /// Thrown when no recipient for the specified object could be found.
      /// </exception>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The removed object first has its own subtree deleted, by passing null, and is then
         // marked deleted. This happens before the match below, so an object that is not a child
         // is still marked deleted when the method throws at the end.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // Single-valued children are matched by reference and then cleared. The earlier checks
         // come first, so each object is removed from exactly one place.
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
         {
            ((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || IsService == objectToBeDeleted)
         {
            IsService = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
         {
            ((IAutosarObjectBase)Namespaces).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || KeySlotAllowedModification == objectToBeDeleted)
         {
            KeySlotAllowedModification = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || KeySlotContentAllowedUsages.Contains(objectToBeDeleted as ICryptoKeySlotContentAllowedUsage))
         {
            ((IAutosarObjectBase)KeySlotContentAllowedUsages).DeleteChild(objectToBeDeleted);
            return;
         }
         // Reached only when a non-null object matched no child, after it has already been marked
         // deleted.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #region XML serialization and deserialization

      /// <summary>
      /// Writes the elements of this instance and its child elements as XML using the specified <see cref="XmlWriter"/>.
      /// </summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> to be used.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base class writes its elements first. The order of the writes below must follow the
         // schema sequence, because the reader expects the same order.
         base.WriteElementsAsXml(xmlWriter);

         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // for XML element VARIATION-POINT.
         }
         if (BlueprintPolicys.Count > 0)
         {
            xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
            // The loop groups policies by their concrete type, in a fixed order: all lists, then
            // all not-modifiable ones, then all single ones. Each inner loop moves forward while
            // the current item keeps its type. The outer loop repeats only if some inner loop
            // advanced. If an item matches none of the three types, no inner loop advances and the
            // outer loop ends, so that item and everything after it are not written.
            var enumerator = (BlueprintPolicys).GetEnumerator();
            bool enumeratorResult = enumerator.MoveNext();
            while (enumeratorResult)
            {
               enumeratorResult = false;
               // Current is tested for null because it is no longer meaningful once MoveNext has
               // returned false at the end of the collection.
               while (enumerator.Current != null && enumerator.Current is IBlueprintPolicyList)
               {
                  var elementToBeWritten = (IBlueprintPolicyList)enumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)elementToBeWritten).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement(); // for XML element BLUEPRINT-POLICY-LIST.
                  enumeratorResult = enumerator.MoveNext();
               }
               while (enumerator.Current != null && enumerator.Current is IBlueprintPolicyNotModifiable)
               {
                  var elementToBeWritten = (IBlueprintPolicyNotModifiable)enumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)elementToBeWritten).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement(); // for XML element BLUEPRINT-POLICY-NOT-MODIFIABLE.
                  enumeratorResult = enumerator.MoveNext();
               }
               while (enumerator.Current != null && enumerator.Current is IBlueprintPolicySingle)
               {
                  var elementToBeWritten = (IBlueprintPolicySingle)enumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)elementToBeWritten).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement(); // for XML element BLUEPRINT-POLICY-SINGLE.
                  enumeratorResult = enumerator.MoveNext();
               }
            }
            xmlWriter.WriteEndElement(); // for XML element BLUEPRINT-POLICYS.
         }
         // The field is tested rather than the property, so an empty string is still written as an
         // empty element; only null omits it.
         if (_shortNamePattern != null)
         {
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ShortNamePattern);
            xmlWriter.WriteEndElement(); // for XML element SHORT-NAME-PATTERN.
         }
         if (IsService != null)
         {
            xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)IsService).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // for XML element IS-SERVICE.
         }
         if (Namespaces.Count > 0)
         {
            xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts each item to the concrete class SymbolProps. An item of any other
            // ISymbolProps implementation throws InvalidCastException.
            foreach (SymbolProps elementToBeWritten in Namespaces)
            {
               xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)elementToBeWritten).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement(); // for XML element SYMBOL-PROPS.
            }
            xmlWriter.WriteEndElement(); // for XML element NAMESPACES.
         }
         if (HasServiceKind)
         {
            xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
            // Enum member names use underscores where the XML tokens use hyphens. The reader
            // reverses this mapping.
            xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement(); // for XML element SERVICE-KIND.
         }
         if (_allocateShadowCopy != null)
         {
            xmlWriter.WriteStartElement("ALLOCATE-SHADOW-COPY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(AllocateShadowCopy);
            xmlWriter.WriteEndElement(); // for XML element ALLOCATE-SHADOW-COPY.
         }
         if (_cryptoAlgId != null)
         {
            xmlWriter.WriteStartElement("CRYPTO-ALG-ID", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(CryptoAlgId);
            xmlWriter.WriteEndElement(); // for XML element CRYPTO-ALG-ID.
         }
         if (HasCryptoObjectType)
         {
            xmlWriter.WriteStartElement("CRYPTO-OBJECT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(CryptoObjectType.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement(); // for XML element CRYPTO-OBJECT-TYPE.
         }
         if (KeySlotAllowedModification != null)
         {
            xmlWriter.WriteStartElement("KEY-SLOT-ALLOWED-MODIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)KeySlotAllowedModification).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // for XML element KEY-SLOT-ALLOWED-MODIFICATION.
         }
         if (KeySlotContentAllowedUsages.Count > 0)
         {
            xmlWriter.WriteStartElement("KEY-SLOT-CONTENT-ALLOWED-USAGES", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts to the concrete class, so only CryptoKeySlotContentAllowedUsage
            // instances can be written.
            foreach (CryptoKeySlotContentAllowedUsage elementToBeWritten in KeySlotContentAllowedUsages)
            {
               xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)elementToBeWritten).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement(); // for XML element CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE.
            }
            xmlWriter.WriteEndElement(); // for XML element KEY-SLOT-CONTENT-ALLOWED-USAGES.
         }
         if (_slotCapacity != null)
         {
            xmlWriter.WriteStartElement("SLOT-CAPACITY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(SlotCapacity);
            xmlWriter.WriteEndElement(); // for XML element SLOT-CAPACITY.
         }
         if (HasSlotType)
         {
            xmlWriter.WriteStartElement("SLOT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
            // Unlike the other enums, the slot type is written with no underscore-to-hyphen
            // mapping. The reader also parses it with no mapping, so the two stay consistent.
            xmlWriter.WriteString(SlotType.ToString());
            xmlWriter.WriteEndElement(); // for XML element SLOT-TYPE.
         }
      }
      
      /// <summary>
      /// Reads all child elements of the current element using the specified <see cref="XmlReader"/>.
      /// </summary>
      /// <param name="xmlReader">The <see cref="XmlReader"/> to be used.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Each branch below looks only at the current node, in schema order. An element out of
         // order is not picked up by its branch and is left for the caller.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")  // An expected start element.
         {
            // CreateVariationPoint already assigns the property, so this assignment repeats it.
            // Either way the new element has its parent set before it reads its own content.
            this.VariationPoint = CreateVariationPoint();
            ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
            // The child's ReadFromXml leaves the reader on its end tag, and this step moves past
            // it.
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")  // An expected start element.
         {
            // An empty element such as <BLUEPRINT-POLICYS/> has no end tag, so the loop is
            // skipped. The single Read below then steps over the start tag.
            if (!xmlReader.IsEmptyElement) // An element may be defined in an empty form.
            {
               xmlReader.Read(); // Go to the next element.
               // The loop ends only at the matching end tag. Any other node is passed to
               // HandleUnexpectedXmlNode, which must move the reader forward, or this loop would
               // never finish.
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                  {
                     ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                  {
                     ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                  {
                     ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                  {
                     break; // Expected element end has been reached.
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                  }
               } // while ende
            }
            // Steps past either the end tag or the empty element.
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")  // An expected start element.
         {
            if (!xmlReader.IsEmptyElement) // An element may be defined in an empty form.
            {
               xmlReader.Read(); // Go to the character section.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
               // Text is taken as it is written. Whether it is a valid pattern is not checked
               // here.
               ShortNamePattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")  // An expected start element.
         {
            IsService = CreateIsService();
            ((IXmlFormat)IsService).ReadFromXml(xmlReader);
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")  // An expected start element.
         {
            if (!xmlReader.IsEmptyElement) // An element may be defined in an empty form.
            {
               xmlReader.Read(); // Go to the next element.
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                  {
                     ((IXmlFormat)Namespaces.AddNew(null)).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                  {
                     break; // Expected element end has been reached.
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                  }
               } // while ende
            }
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")  // An expected start element.
         {
            if (!xmlReader.IsEmptyElement) // An element may be defined in an empty form.
            {
               xmlReader.Read(); // Go to the character section.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
               ServiceProviderEnum tmpServiceKindProperty;
               // If parsing fails, the property stays unset rather than being set to a default
               // value. Error reporting is left to TryParseEnum, which is given this element and
               // the property name.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpServiceKindProperty, this, "ServiceKind"))
               {
                  ServiceKind = tmpServiceKindProperty;
               }
            }
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOCATE-SHADOW-COPY")  // An expected start element.
         {
            if (!xmlReader.IsEmptyElement) // An element may be defined in an empty form.
            {
               xmlReader.Read(); // Go to the character section.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALLOCATE-SHADOW-COPY");
               // Goes through the property setter, so a value that breaks the boolean facet is
               // reported to the validator but is still kept.
               AllocateShadowCopy = xmlReader.ReadContentAsString();
            }
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-ALG-ID")  // An expected start element.
         {
            if (!xmlReader.IsEmptyElement) // An element may be defined in an empty form.
            {
               xmlReader.Read(); // Go to the character section.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-ALG-ID");
               CryptoAlgId = xmlReader.ReadContentAsString();
            }
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-OBJECT-TYPE")  // An expected start element.
         {
            if (!xmlReader.IsEmptyElement) // An element may be defined in an empty form.
            {
               xmlReader.Read(); // Go to the character section.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-OBJECT-TYPE");
               CryptoObjectTypeEnum tmpCryptoObjectTypeProperty;
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpCryptoObjectTypeProperty, this, "CryptoObjectType"))
               {
                  CryptoObjectType = tmpCryptoObjectTypeProperty;
               }
            }
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-ALLOWED-MODIFICATION")  // An expected start element.
         {
            KeySlotAllowedModification = CreateKeySlotAllowedModification();
            ((IXmlFormat)KeySlotAllowedModification).ReadFromXml(xmlReader);
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-CONTENT-ALLOWED-USAGES")  // An expected start element.
         {
            if (!xmlReader.IsEmptyElement) // An element may be defined in an empty form.
            {
               xmlReader.Read(); // Go to the next element.
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE")
                  {
                     ((IXmlFormat)KeySlotContentAllowedUsages.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "KEY-SLOT-CONTENT-ALLOWED-USAGES")
                  {
                     break; // Expected element end has been reached.
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "KEY-SLOT-CONTENT-ALLOWED-USAGES");
                  }
               } // while ende
            }
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SLOT-CAPACITY")  // An expected start element.
         {
            if (!xmlReader.IsEmptyElement) // An element may be defined in an empty form.
            {
               xmlReader.Read(); // Go to the character section.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLOT-CAPACITY");
               // Goes through the setter, so a capacity that is not a positive integer is reported
               // but still kept.
               SlotCapacity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read(); // Go to the next element.
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SLOT-TYPE")  // An expected start element.
         {
            if (!xmlReader.IsEmptyElement) // An element may be defined in an empty form.
            {
               xmlReader.Read(); // Go to the character section.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLOT-TYPE");
               CryptoKeySlotTypeEnum tmpSlotTypeProperty;
               // No hyphen-to-underscore mapping is applied here, which matches the writer for
               // SLOT-TYPE.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out tmpSlotTypeProperty, this, "SlotType"))
               {
                  SlotType = tmpSlotTypeProperty;
               }
            }
            xmlReader.Read(); // Go to the next element.
         }
      }
      #endregion
   }
   #endregion
}
