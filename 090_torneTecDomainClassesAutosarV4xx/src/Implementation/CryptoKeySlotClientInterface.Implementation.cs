/*
 * Represents one port interface limited to crypto key slots, as an element of an AUTOSAR object
 * model that is read from and written to XML. It stores plain values, optional enum values with
 * separate "has" flags, single child objects that are linked back to this element as their parent,
 * and child collections that are created on first access. The same fixed sequence of properties
 * drives the XML writer, the XML reader, the type descriptor, and the name-based get and set
 * methods, so each property appears in the same position in all four. Visitor traversal, lookup of
 * a child by short name, and recursive deletion all walk the inherited members first and then this
 * type's own members.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// Adds the port-interface, blueprint, variation-point and key-slot members to the identifiable
    /// base. Inherited children such as LongName, Desc, AdminData, Introduction and Annotations are
    /// handled here as well, in the indexer, the visitor and deletion.
    /// </summary>
    public class CryptoKeySlotClientInterface : AutosarIdentifiableObject, ICryptoKeySlotClientInterface
    {
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until the BlueprintPolicys getter first runs. Code inside this class that
        /// reads the property therefore always gets a collection, never null.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        private IBooleanValueVariationPoint _isService;
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// This holds a value only while _hasServiceKind is true. When the flag is false, whatever
        /// is stored here is ignored by the getter, by the XML writer and by GetPropertyValue.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        /// <summary>
        /// Marks whether ServiceKind was assigned. An enum cannot be null, so this flag is what
        /// tells "not set" apart from the enum's default value.
        /// </summary>
        private bool _hasServiceKind;
        private string _allocateShadowCopy;
        private string _cryptoAlgId;
        private CryptoObjectTypeEnum _cryptoObjectType;
        private bool _hasCryptoObjectType;
        private ICryptoKeySlotAllowedModification _keySlotAllowedModification;
        private ICryptoKeySlotContentAllowedUsageCollection _keySlotContentAllowedUsages;
        private string _slotCapacity;
        private CryptoKeySlotTypeEnum _slotType;
        private bool _hasSlotType;
        /// <summary>
        /// A single instance is shared by every object of this class. The TypeDescriptor getter
        /// builds it on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public CryptoKeySlotClientInterface()
        {
        }

        public CryptoKeySlotClientInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public CryptoKeySlotClientInterface(string shortName)
            : base(shortName)
        {
        }

        #region IHasVariationPoint Members


        /// <summary>
        /// This is an optional single child, and null means absent. The XML writer, the visitor,
        /// the indexer and deletion all check it for null before using it.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // The field is assigned before the parent link is set. Assigning null only clears
                // the field and does not change the ParentElement of the object it replaces.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }

        }

        #endregion

        #region IAtpBlueprint Members


        /// <summary>
        /// The collection is built lazily with this element as its owner. As a result,
        /// AcceptVisitor, the indexer and WriteElementsAsXml can call Count or index it without any
        /// null check.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }

                return _blueprintPolicys;
            }

        }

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

        #endregion

        #region IPortInterface Members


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
        /// The getter refuses to return a value that was never assigned, and throws
        /// AutosarPropertyValueNotSetException instead. Callers that are not sure should check
        /// HasServiceKind first, as GetPropertyValue does.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                if (!HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoKeySlotClientInterface.ServiceKind' failed. A value must be assigned first.");
                }

                return _serviceKind;
            }

            set
            {
                _serviceKind = value;
                // Any assignment, including the enum's default value, marks the property as set.
                // From then on the writer emits SERVICE-KIND.
                HasServiceKind = true;
            }

        }

        /// <summary>
        /// Setting this to false hides the stored value without clearing it. Setting it to true
        /// without a prior assignment exposes the enum's default value.
        /// </summary>
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }

            set
            {
                _hasServiceKind = value;
            }

        }

        #endregion

        #region IAbstractCryptoKeySlotInterface Members


        public string AllocateShadowCopy
        {
            get
            {
                return _allocateShadowCopy;
            }

            set
            {
                // The check only reports a value that does not match the boolean facets to the
                // shared validator. The value is still stored on the next line, so invalid text is
                // kept and later written out as it is.
                if (!value.CheckBooleanFacets())
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "AllocateShadowCopy", value));
                }

                _allocateShadowCopy = value;
            }

        }

        /// <summary>
        /// Unlike AllocateShadowCopy and SlotCapacity, this string is stored without any facet
        /// check.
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
        /// Uses the same pattern as ServiceKind: the getter throws until a value is assigned, and
        /// the setter raises HasCryptoObjectType.
        /// </summary>
        public CryptoObjectTypeEnum CryptoObjectType
        {
            get
            {
                if (!HasCryptoObjectType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoKeySlotClientInterface.CryptoObjectType' failed. A value must be assigned first.");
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
        /// Clearing this flag is how SetPropertyValue("CryptoObjectType", null) removes the value.
        /// The writer then omits CRYPTO-OBJECT-TYPE.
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
        /// This is an optional single child. A non-null value gets this element as its parent, so
        /// deletion and visitors can reach it from here.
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
        /// Created lazily, like the other collections. The reader adds entries through AddNew, and
        /// SetPropertyValue replaces the whole content.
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

        public string SlotCapacity
        {
            get
            {
                return _slotCapacity;
            }

            set
            {
                // The value is kept as text rather than a number. A value that fails the
                // positive-integer facet check is reported to the validator but is still stored.
                if (!value.CheckPositiveIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SlotCapacity", value));
                }

                _slotCapacity = value;
            }

        }

        /// <summary>
        /// The getter throws while HasSlotType is false. Unlike the other two enums, its XML text
        /// is written and parsed without any swap between '-' and '_'.
        /// </summary>
        public CryptoKeySlotTypeEnum SlotType
        {
            get
            {
                if (!HasSlotType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoKeySlotClientInterface.SlotType' failed. A value must be assigned first.");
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
        /// When this is false, SLOT-TYPE is left out of the XML and GetPropertyValue returns null
        /// for SlotType.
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

        #endregion



        /// <summary>
        /// Finds a referrable child by short name by asking each member in a fixed order and
        /// returning the first non-null match. If two members contain the same short name, the
        /// earlier member in this order wins. Only the members shown below take part in the search.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Reading Namespaces here creates the empty collection as a side effect if it does
                // not exist yet.
                IAutosarReferrableObject roFromNamespaces = this.Namespaces[shortName];
                if (roFromNamespaces != null)
                {
                    return roFromNamespaces;
                }

                // Optional single children are asked only when present, so a missing Desc,
                // AdminData or Introduction is skipped rather than dereferenced.
                if (this.Desc != null)
                {
                    roFromNamespaces = this.Desc[shortName];
                    if (roFromNamespaces != null)
                    {
                        return roFromNamespaces;
                    }
                }

                if (this.AdminData != null)
                {
                    roFromNamespaces = this.AdminData[shortName];
                    if (roFromNamespaces != null)
                    {
                        return roFromNamespaces;
                    }
                }

                if (this.Introduction != null)
                {
                    roFromNamespaces = this.Introduction[shortName];
                    if (roFromNamespaces != null)
                    {
                        return roFromNamespaces;
                    }
                }

                // Annotations is used without a null check, so its getter is expected to return a
                // collection.
                roFromNamespaces = this.Annotations[shortName];
                if (roFromNamespaces != null)
                {
                    return roFromNamespaces;
                }

                if (this.VariationPoint != null)
                {
                    roFromNamespaces = this.VariationPoint[shortName];
                    if (roFromNamespaces != null)
                    {
                        return roFromNamespaces;
                    }
                }

                // This is the last member searched. Reading it can also create the empty
                // BlueprintPolicys collection.
                roFromNamespaces = this.BlueprintPolicys[shortName];
                if (roFromNamespaces != null)
                {
                    return roFromNamespaces;
                }

                // No member matched. Callers get null rather than an exception.
                return null;
            }
        }


        /// <summary>
        /// Creates a new VariationPoint attribute and assigns it to this element.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The assignment goes through the property setter, so the new object's ParentElement
            // is set to this element. Any earlier VariationPoint is replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;

        }


        /// <summary>
        /// Creates a new IsService attribute and assigns it to this element.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            // Works like CreateVariationPoint: the factory object is attached through the
            // IsService setter and then returned through the getter.
            this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.IsService;

        }


        /// <summary>
        /// Creates a new KeySlotAllowedModification attribute and assigns it to this element.
        /// </summary>
        public ICryptoKeySlotAllowedModification CreateKeySlotAllowedModification()
        {
            // The ReadElementsFromXml method uses this to create the child before filling it from
            // the KEY-SLOT-ALLOWED-MODIFICATION element.
            this.KeySlotAllowedModification = V4xxMain.Factory.CreateCryptoKeySlotAllowedModification();
            return this.KeySlotAllowedModification;

        }

        /// <summary>
        /// Visits this element and then its children, one level deeper. The depth is tracked on the
        /// visitor itself. Each child is entered only while CurrentLevel is still within MaxLevel,
        /// and the order of children matches the order used when writing XML.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                // Do not accept visitor if object is deleted.
                return;
            }

            visitor.Visit(this, role);
            // Every child test below reads this raised level. For example, if CurrentLevel is 2
            // and MaxLevel is 2 on entry, the level becomes 3, so every child is skipped and only
            // this element is visited.
            visitor.CurrentLevel++;

            // Collections are visited only when they hold entries, so an empty collection produces
            // no visit and no role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            // The role string passed with each child names the member it came from, so the visitor
            // can tell different children of the same type apart.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
            {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.IsService != null)
            {
                this.IsService.AcceptVisitor(visitor, "IsService");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Namespaces.Count > 0)
            {
                this.Namespaces.AcceptVisitor(visitor, "Namespaces");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.KeySlotAllowedModification != null)
            {
                this.KeySlotAllowedModification.AcceptVisitor(visitor, "KeySlotAllowedModification");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.KeySlotContentAllowedUsages.Count > 0)
            {
                this.KeySlotContentAllowedUsages.AcceptVisitor(visitor, "KeySlotContentAllowedUsages");
            }

            // Restores the depth this method started with, so the caller's later siblings are
            // judged against the same level. Without this line, each visit would push later
            // elements one level deeper.
            visitor.CurrentLevel--;
        }


        #region ITypeProvider Members

        /// <summary>
        /// Builds the descriptor once and then returns the cached instance. It records the XSD
        /// element name, the base type, every realized interface, and the property descriptors this
        /// class adds.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is created and stored in the static field before it is
                    // filled. Any later call that sees a non-null field skips the filling steps.
                    _typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlotClientInterface));
                    _typeDescriptor.XsdName = "CRYPTO-KEY-SLOT-CLIENT-INTERFACE";
                    _typeDescriptor.QualifiedName = "CryptoKeySlotClientInterface";
                    _typeDescriptor.Description = @"This meta-class provides the ability to define a PortInterface restricted to using Crypto Key Slots. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = @"CryptoInterfaces";
                    // Linking to the base descriptor lets code walking the descriptor chain reach
                    // the inherited properties, which are not repeated in this list.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Each realized interface contributes the descriptor published by its helper
                    // type, so queries by interface can match this class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotClientInterfaceHelper.TypeDescriptor);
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

                    // Property descriptors are taken from the interfaces that declare the
                    // properties, not created here. Their order matches GetPropertyValue,
                    // SetPropertyValue and the XML element order.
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
        /// Instance access to the shared static descriptor, so callers holding a base-typed
        /// reference get this class's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        /// <summary>
        /// Resolves a property by name: the base class gets the first chance, and only names it
        /// does not know are matched here. 'found' tells the caller whether the name was
        /// recognised, which is separate from whether the value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value;
            // Inherited names are answered by the base, so a base property with the same name as
            // one below would take precedence.
            value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "BlueprintPolicys")
            {
                found = true;
                return this.BlueprintPolicys;
            }

            if (propertyName == "ShortNamePattern")
            {
                found = true;
                return this.ShortNamePattern;
            }

            if (propertyName == "IsService")
            {
                found = true;
                return this.IsService;
            }

            if (propertyName == "Namespaces")
            {
                found = true;
                return this.Namespaces;
            }

            // A recognised name whose value is unset still reports found = true and returns null.
            // This avoids the exception that the ServiceKind getter would throw.
            if (propertyName == "ServiceKind")
            {
                found = true;
                // When set, the enum is returned boxed as an object.
                if (this.HasServiceKind)
                {
                    return this.ServiceKind;
                }

                return null;
            }

            if (propertyName == "AllocateShadowCopy")
            {
                found = true;
                return this.AllocateShadowCopy;
            }

            if (propertyName == "CryptoAlgId")
            {
                found = true;
                return this.CryptoAlgId;
            }

            if (propertyName == "CryptoObjectType")
            {
                found = true;
                if (this.HasCryptoObjectType)
                {
                    return this.CryptoObjectType;
                }

                return null;
            }

            if (propertyName == "KeySlotAllowedModification")
            {
                found = true;
                return this.KeySlotAllowedModification;
            }

            if (propertyName == "KeySlotContentAllowedUsages")
            {
                found = true;
                return this.KeySlotContentAllowedUsages;
            }

            if (propertyName == "SlotCapacity")
            {
                found = true;
                return this.SlotCapacity;
            }

            if (propertyName == "SlotType")
            {
                found = true;
                if (this.HasSlotType)
                {
                    return this.SlotType;
                }

                return null;
            }

            // Reached only for names that neither the base nor this class knows.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property by name and returns whether the name was handled. The base class is
        /// tried first. Object values are converted with 'as', so a value of the wrong type becomes
        /// null and clears that member.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A true result from the base means the name was inherited and has already been
            // applied.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A null value, or a value that is not an IVariationPoint, removes the child. A
                // matching value is linked to this element by the setter.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "BlueprintPolicys")
            {
                // Existing entries are removed before the new ones are added, so the collection
                // ends up holding exactly the given sequence and not a merge.
                this.BlueprintPolicys.Clear();
                // The value has to be a sequence of blueprint policies. The items are added in
                // enumeration order, which is the order they will later be written in XML.
                foreach (IAtpBlueprint_BlueprintPolicy item in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                {
                    this.BlueprintPolicys.Add(item);
                }
                return true;
            }

            if (propertyName == "ShortNamePattern")
            {
                this.ShortNamePattern = value as string;
                return true;
            }

            if (propertyName == "IsService")
            {
                this.IsService = value as IBooleanValueVariationPoint;
                return true;
            }

            if (propertyName == "Namespaces")
            {
                this.Namespaces.Clear();
                foreach (ISymbolProps item in (value as IEnumerable<ISymbolProps>))
                {
                    this.Namespaces.Add(item);
                }
                return true;
            }

            if (propertyName == "ServiceKind")
            {
                // Null here means "unset". Only the flag is cleared, and the previously stored
                // enum value stays in the field but is hidden.
                if (value == null)
                {
                    this.HasServiceKind = false;
                    return true;
                }

                // This is a direct cast, unlike the 'as' conversions above. A boxed value of
                // another type raises InvalidCastException instead of clearing the property.
                this.ServiceKind = (ServiceProviderEnum)value;
                return true;
            }

            if (propertyName == "AllocateShadowCopy")
            {
                this.AllocateShadowCopy = value as string;
                return true;
            }

            if (propertyName == "CryptoAlgId")
            {
                this.CryptoAlgId = value as string;
                return true;
            }

            if (propertyName == "CryptoObjectType")
            {
                if (value == null)
                {
                    this.HasCryptoObjectType = false;
                    return true;
                }

                this.CryptoObjectType = (CryptoObjectTypeEnum)value;
                return true;
            }

            if (propertyName == "KeySlotAllowedModification")
            {
                this.KeySlotAllowedModification = value as ICryptoKeySlotAllowedModification;
                return true;
            }

            if (propertyName == "KeySlotContentAllowedUsages")
            {
                this.KeySlotContentAllowedUsages.Clear();
                foreach (ICryptoKeySlotContentAllowedUsage item in (value as IEnumerable<ICryptoKeySlotContentAllowedUsage>))
                {
                    this.KeySlotContentAllowedUsages.Add(item);
                }
                return true;
            }

            if (propertyName == "SlotCapacity")
            {
                this.SlotCapacity = value as string;
                return true;
            }

            if (propertyName == "SlotType")
            {
                if (value == null)
                {
                    this.HasSlotType = false;
                    return true;
                }

                this.SlotType = (CryptoKeySlotTypeEnum)value;
                return true;
            }

            // Returning false tells the caller that neither the base nor this class owns the name.
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before detaching a specific child, its own children are removed recursively by
            // calling DeleteChild(null) on it. It is then flagged as deleted, so AcceptVisitor and
            // other checks of IsDeleted skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Each test below either matches the one child to remove, or, when the argument is
            // null, clears that member unconditionally and falls through to the next test.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // A matching non-null child is removed from one member only, and the method stops
                // there. Only the first member holding the object is changed.
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.IsService == objectToBeDeleted)
            {
                this.IsService = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                this.Namespaces.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.KeySlotAllowedModification == objectToBeDeleted)
            {
                this.KeySlotAllowedModification = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.KeySlotContentAllowedUsages.Contains(objectToBeDeleted as ICryptoKeySlotContentAllowedUsage))
            {
                this.KeySlotContentAllowedUsages.DeleteChild(objectToBeDeleted);
                // This return is unconditional, so a null argument ends here after every member
                // has been cleared. Plain values and enum values such as ShortNamePattern,
                // CryptoAlgId and SlotType are not touched.
                return;
            }

            // Reached only for a non-null object that none of the members held. Note that the
            // object was already flagged as deleted and emptied by the steps above before this
            // exception is thrown.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }


        #region IXmlFormat Members


        /// <summary>
        /// Writes each property as an AUTOSAR XML element in a fixed order, after the inherited
        /// elements. Unset optional values and empty collections produce no element at all.
        /// ReadElementsFromXml expects exactly this order.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The inherited elements have to come first. The reader consumes them through its own
            // base call before looking for VARIATION-POINT.
            base.WriteElementsAsXml(xmlWriter);

            // Write the XML representation of the current IVariationPoint.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Iterate over the collection of ICollection<IAtpBlueprint_BlueprintPolicy>.
            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // The iterator is driven by hand so that each policy's concrete type picks its
                // wrapper element while the collection order is kept.
                IEnumerator<IAtpBlueprint_BlueprintPolicy> ArxmlCollectionIterator = this.BlueprintPolicys.GetEnumerator();
                bool ArxmlCollectionIteratorHasValue = ArxmlCollectionIterator.MoveNext();
                // Each pass handles a run of policy lists, then a run of not-modifiable policies,
                // then a run of single policies. For the items [list, single, list], the first
                // pass writes the list and the single policy and leaves a list as the current item
                // with the flag true. A second pass writes that list. The pass in which MoveNext
                // returns false is the last.
                while (ArxmlCollectionIteratorHasValue)
                {
                    // The flag becomes true again only when an inner loop advances the iterator
                    // successfully. A pass that writes nothing therefore ends the outer loop.
                    ArxmlCollectionIteratorHasValue = false;
                    // Pattern matching on the interface chooses both the element name and the cast
                    // for the current item.
                    while (ArxmlCollectionIterator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList item = (IBlueprintPolicyList)ArxmlCollectionIterator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        ArxmlCollectionIteratorHasValue = ArxmlCollectionIterator.MoveNext();
                    }

                    while (ArxmlCollectionIterator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)ArxmlCollectionIterator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        ArxmlCollectionIteratorHasValue = ArxmlCollectionIterator.MoveNext();
                    }

                    while (ArxmlCollectionIterator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle item = (IBlueprintPolicySingle)ArxmlCollectionIterator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        ArxmlCollectionIteratorHasValue = ArxmlCollectionIterator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // The backing field is tested for null, so an empty string still produces an empty
            // SHORT-NAME-PATTERN element.
            if (this._shortNamePattern != null)
            {
                // Optional primitive property '_shortNamePattern' is set, hence, write XML.
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            // Write the XML representation of the current IBooleanValueVariationPoint.
            if (this.IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                this.IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Iterate over the collection of ICollection<ISymbolProps>.
            if (this.Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // Each entry is enumerated as the concrete SymbolProps class and wrapped in its
                // own SYMBOL-PROPS element inside NAMESPACES.
                foreach (SymbolProps item in this.Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Write the XML representation of the optional primitive property
            // ServiceProviderEnum 'ServiceKind'.
            if (this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens in XML. For example, a member
                // named X_Y is written as "X-Y", and the reader swaps them back when parsing.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (this._allocateShadowCopy != null)
            {
                // Optional primitive property '_allocateShadowCopy' is set, hence, write XML.
                xmlWriter.WriteStartElement("ALLOCATE-SHADOW-COPY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.AllocateShadowCopy);
                xmlWriter.WriteEndElement();
            }

            if (this._cryptoAlgId != null)
            {
                // Optional primitive property '_cryptoAlgId' is set, hence, write XML.
                xmlWriter.WriteStartElement("CRYPTO-ALG-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CryptoAlgId);
                xmlWriter.WriteEndElement();
            }

            // Write the XML representation of the optional primitive property
            // CryptoObjectTypeEnum 'CryptoObjectType'.
            if (this.HasCryptoObjectType)
            {
                xmlWriter.WriteStartElement("CRYPTO-OBJECT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CryptoObjectType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // Write the XML representation of the current ICryptoKeySlotAllowedModification.
            if (this.KeySlotAllowedModification != null)
            {
                xmlWriter.WriteStartElement("KEY-SLOT-ALLOWED-MODIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                this.KeySlotAllowedModification.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Iterate over the collection of ICollection<ICryptoKeySlotContentAllowedUsage>.
            if (this.KeySlotContentAllowedUsages.Count > 0)
            {
                xmlWriter.WriteStartElement("KEY-SLOT-CONTENT-ALLOWED-USAGES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (CryptoKeySlotContentAllowedUsage item in this.KeySlotContentAllowedUsages)
                {
                    xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this._slotCapacity != null)
            {
                // Optional primitive property '_slotCapacity' is set, hence, write XML.
                xmlWriter.WriteStartElement("SLOT-CAPACITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SlotCapacity);
                xmlWriter.WriteEndElement();
            }

            // Write the XML representation of the optional primitive property
            // CryptoKeySlotTypeEnum 'SlotType'.
            if (this.HasSlotType)
            {
                xmlWriter.WriteStartElement("SLOT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // The member name is written unchanged, with no hyphen swap. The reader parses it
                // unchanged as well, so both directions agree.
                xmlWriter.WriteString(this.SlotType.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements written by WriteElementsAsXml, expecting them in the same fixed
        /// order. Each element is checked once, in sequence, and consumed only if it is the current
        /// node. Missing optional elements are skipped, and an element appearing out of this order
        /// is not consumed by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes the inherited elements and leaves the reader on the first node
            // that belongs to this class.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // The new child is attached through the setter, so it already has this element as
                // its parent before it reads its own content.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advances past the child element so that the next check sees the node that
                // follows it.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICYS")
            {
                // A self-closing wrapper has no content and no separate end tag. In that case only
                // the final Read is needed, and the collection keeps whatever it held before.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Consumes child elements until the matching end tag. Each recognised child is
                    // added to the collection as a new entry of the matching type, in document
                    // order.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-LIST")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BLUEPRINT-POLICY-SINGLE")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"BLUEPRINT-POLICYS")
                        {
                            break;
                        }

                        // Any other node inside the wrapper is passed to the shared handler, with
                        // the wrapper name given for context.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }

                // Moves past the wrapper's end tag, or past the self-closing element, so the
                // following property check starts on the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto its content, which CheckTextNode then inspects
                    // before the text is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString returns the text and leaves the reader on the end tag.
                    // The Read after this block then moves beyond that end tag.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }

                // Runs for empty elements as well. An empty SHORT-NAME-PATTERN leaves the current
                // value unchanged rather than setting an empty string.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"IS-SERVICE")
            {
                this.IsService = CreateIsService();
                this.IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"NAMESPACES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SYMBOL-PROPS")
                        {
                            this.Namespaces.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"NAMESPACES")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SERVICE-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum inValue;
                    // Hyphens from the XML text are turned back into underscores before parsing,
                    // mirroring the writer. If the parse fails, no value is assigned and
                    // HasServiceKind keeps its earlier state.
                    if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out inValue, this, "ServiceKind"))
                    {
                        // Assigning through the property also raises HasServiceKind, so a value
                        // read from XML will be written out again.
                        this.ServiceKind = inValue;
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ALLOCATE-SHADOW-COPY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALLOCATE-SHADOW-COPY");
                    // The text is passed through the AllocateShadowCopy setter, so a value that
                    // fails the boolean check is reported to the validator while it is being read.
                    this.AllocateShadowCopy = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CRYPTO-ALG-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-ALG-ID");
                    this.CryptoAlgId = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CRYPTO-OBJECT-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-OBJECT-TYPE");
                    CryptoObjectTypeEnum inValue;
                    if (XmlFormatUtilities.TryParseEnum<CryptoObjectTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out inValue, this, "CryptoObjectType"))
                    {
                        this.CryptoObjectType = inValue;
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"KEY-SLOT-ALLOWED-MODIFICATION")
            {
                this.KeySlotAllowedModification = CreateKeySlotAllowedModification();
                this.KeySlotAllowedModification.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"KEY-SLOT-CONTENT-ALLOWED-USAGES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE")
                        {
                            // Each CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE becomes a new entry that
                            // fills itself from the reader. Entries are appended to any entries
                            // already present.
                            this.KeySlotContentAllowedUsages.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"KEY-SLOT-CONTENT-ALLOWED-USAGES")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "KEY-SLOT-CONTENT-ALLOWED-USAGES");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SLOT-CAPACITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLOT-CAPACITY");
                    this.SlotCapacity = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SLOT-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLOT-TYPE");
                    CryptoKeySlotTypeEnum inValue;
                    // Parsed with no hyphen swap, matching the writer's plain ToString. Text that
                    // does not parse leaves SlotType unset or at its earlier value.
                    if (XmlFormatUtilities.TryParseEnum<CryptoKeySlotTypeEnum>(xmlReader.ReadContentAsString(), out inValue, this, "SlotType"))
                    {
                        this.SlotType = inValue;
                    }
                }

                xmlReader.Read();
            }
        }


        #endregion
    }
}
