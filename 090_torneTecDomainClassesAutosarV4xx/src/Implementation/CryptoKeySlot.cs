/*
 * Models one crypto key slot in an AUTOSAR model and converts it to and from its XML element form.
 * The string properties keep their raw text and only report facet failures to the shared
 * validator. The two optional enums pair a value field with a Has flag that their getters check.
 * The visitor, the deleter, the writer and the reader all walk the same children in one fixed
 * order, and the reader only consumes an element when it is the current node, so any element out
 * of that sequence is left unread here. Access by property name tries the base class first and
 * then a switch over the eight slot-specific names.
 */
using System.Collections.Generic;
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds eight key slot properties to the identifiable base; visiting, deletion and XML handling
    /// cover both the inherited children and these new members, always in the same order.
    /// </summary>
    public class CryptoKeySlot: AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ICryptoKeySlot
    {
        #region Fields
        /// <summary>
        /// Kept as raw text rather than a bool, so a value that fails the boolean facet check is
        /// still stored and written back unchanged.
        /// </summary>
        private string _allocateShadowCopy;
        private string _cryptoAlgId;
        /// <summary>
        /// Created on the first read of CryptoKeySlotDesignRef and never reassigned afterwards, so
        /// callers change the reference through this object rather than by replacing it.
        /// </summary>
        private ICryptoKeySlotDesignObjectRef _cryptoKeySlotDesignRef;
        private CryptoObjectTypeEnum _cryptoObjectType;
        /// <summary>
        /// An enum field always holds some value, so this flag is what marks the property as
        /// present; while it is false the getter throws instead of returning the enum default.
        /// </summary>
        private bool _hasCryptoObjectType = false;
        /// <summary>
        /// Owned child; the setter makes this slot its parent element.
        /// </summary>
        private ICryptoKeySlotAllowedModification _keySlotAllowedModification;
        /// <summary>
        /// Stays null until KeySlotContentAllowedUsages is first read, which then creates the
        /// collection with this slot as owner.
        /// </summary>
        private ICryptoKeySlotContentAllowedUsageCollection _keySlotContentAllowedUsages;
        /// <summary>
        /// Raw text of the capacity; the positive integer check only reports failures and does not
        /// block the assignment.
        /// </summary>
        private string _slotCapacity;
        private CryptoKeySlotTypeEnum _slotType;
        /// <summary>
        /// Presence flag for _slotType, working the same way as _hasCryptoObjectType.
        /// </summary>
        private bool _hasSlotType = false;
        #endregion
        #region Constructors
        public CryptoKeySlot()
        {
        }

        /// <summary>
        /// Each constructor only forwards to the base class, so a new slot starts with every string
        /// null and both Has flags false.
        /// </summary>
        public CryptoKeySlot(IAutosarObjectBase parent) : base(parent)
        {
        }

        public CryptoKeySlot(string shortName) : base(shortName)
        {
        }

        #endregion
            #region Object Reference Properties
        public  ICryptoKeySlotDesignObjectRef CryptoKeySlotDesignRef
        {
            get
            {
                // Lazy creation means any read, including those from the visitor, the writer or
                // GetPropertyValue, materialises the reference object, so the getter never returns
                // null.
                if (_cryptoKeySlotDesignRef == null)
                    _cryptoKeySlotDesignRef = new CryptoKeySlotDesignObjectRef(this);
                return _cryptoKeySlotDesignRef;
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// This attribute controls if a shadow copy is to be created on update of the key. (see second release output: AUTOSAR_EXP_CryptoDriverExtraction)
        /// Needed if a shadow copy is required.
        /// </summary>
        public string AllocateShadowCopy
        {
            get
            {
                return _allocateShadowCopy;
            }
            set
            {
                // A failed check only submits a pattern-constraint message that carries the
                // element path and property name; the value is still assigned below.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "AllocateShadowCopy", value));
                }
                _allocateShadowCopy = value;
            }
        }
        /// <summary>
        /// This element references a single cryptographic algorithm which is to be performed using this particular key slot.
        /// It is the concept behind the term CSM job: It specifies which key is to be loaded and used by which crypto algorithm.
        /// i.g. AES, ECC, RSA
        /// </summary>
        public string CryptoAlgId
        {
            get
            {
                return _cryptoAlgId;
            }
            set
            {
                // No facet check is applied here, unlike the other string properties, so any text,
                // including null, is stored.
                _cryptoAlgId = value;
            }
        }
        /// <summary>
        /// Type of the key/certificate stored in this slot for security application data.
        /// </summary>
        public CryptoObjectTypeEnum CryptoObjectType
        {
            get
            {
                // Reading before any assignment, or after HasCryptoObjectType was set to false,
                // raises this exception; use GetPropertyValue or check the flag first.
                if (!HasCryptoObjectType)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoKeySlot.CryptoObjectType' failed. A value must be assigned first.");
                return _cryptoObjectType;
            }
            set
            {
                _cryptoObjectType = value;
                // Assigning any value, including the enum default, marks the property present, so
                // it will then be written to XML.
                HasCryptoObjectType = true;
            }
        }
        public bool HasCryptoObjectType
        {
            get
            {
                return _hasCryptoObjectType;
            }
            set
            {
                // Setting false keeps the old stored value but hides it; setting true without
                // assigning a value makes the getter return whatever _cryptoObjectType holds, the
                // enum default for a new slot.
                _hasCryptoObjectType = value;
            }
        }
        public ICryptoKeySlotAllowedModification KeySlotAllowedModification
        {
            get
            {
                return _keySlotAllowedModification;
            }
            set
            {
                _keySlotAllowedModification = value;
                // Only the newly assigned child gets its parent link; the previously held child is
                // not touched here, and assigning null simply removes the child.
                if (value != null)
                    value.ParentElement = this;
            }
        }
        /// <summary>
        /// Content allowed usage specifier
        /// </summary>
        public ICryptoKeySlotContentAllowedUsageCollection KeySlotContentAllowedUsages
        {
            get
            {
                // Created with this slot as owner, so the collection is never null to callers.
                if (_keySlotContentAllowedUsages == null)
                    _keySlotContentAllowedUsages = new CryptoKeySlotContentAllowedUsageCollection(this);
                return _keySlotContentAllowedUsages;
            }
        }
        /// <summary>
        /// Capacity of the slot (amount of octets)
        /// </summary>
        public string SlotCapacity
        {
            get
            {
                return _slotCapacity;
            }
            set
            {
                // As with AllocateShadowCopy, a failure is only reported through the validator;
                // the raw text is kept either way.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SlotCapacity", value));
                }
                _slotCapacity = value;
            }
        }
        /// <summary>
        /// Type of the key/certificate stored in the slot.
        /// </summary>
        public CryptoKeySlotTypeEnum SlotType
        {
            get
            {
                // Same rule as CryptoObjectType: the getter throws until a value is assigned or
                // while HasSlotType is false.
                if (!HasSlotType)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoKeySlot.SlotType' failed. A value must be assigned first.");
                return _slotType;
            }
            set
            {
                _slotType = value;
                HasSlotType = true;
            }
        }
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
        /// <summary>
        /// Looks up a child by short name only among the inherited Desc, AdminData, Introduction
        /// and Annotations, in that order; the first non-null hit wins, and none of the slot's own
        /// properties are searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child;
                if (Desc != null)
                {
                    child = ((IAutosarObject)Desc)[shortName];
                    if (child != null)
                        return child;
                }
                if (AdminData != null)
                {
                    child = ((IAutosarObject)AdminData)[shortName];
                    if (child != null)
                        return child;
                }
                if (Introduction != null)
                {
                    child = ((IAutosarObject)Introduction)[shortName];
                    if (child != null)
                        return child;
                }
                child = Annotations[shortName];
                if (child != null)
                    return child;
                // Returning null, rather than throwing, signals that no inherited child carries
                // this short name.
                return null;
            }
        }

        #endregion
        #region Factory Methods
        #region Create Element Methods
        public ICryptoKeySlotAllowedModification CreateKeySlotAllowedModification()
        {
            // Goes through the property setter, so the new child gets this slot as parent and
            // replaces any existing one.
            KeySlotAllowedModification = V4xxMain.Factory.CreateCryptoKeySlotAllowedModification();
            return KeySlotAllowedModification;
        }
        #endregion
        #endregion
        #region Other
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted slot is skipped entirely, and its children are not visited either.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // Children are visited one level deeper; for example, with CurrentLevel 0 and MaxLevel
            // 0 the slot itself is visited, the level becomes 1, and every child check below
            // fails.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            // Because the getter creates the reference lazily, this condition is true whenever the
            // depth allows, so the reference is always visited, even with an empty target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CryptoKeySlotDesignRef != null)
                ((IAutosarObjectBase)CryptoKeySlotDesignRef).AcceptVisitor(visitor, "CryptoKeySlotDesignRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && KeySlotAllowedModification != null)
                ((IAutosarObjectBase)KeySlotAllowedModification).AcceptVisitor(visitor, "KeySlotAllowedModification");
            // Reading Count also creates the collection if it did not exist yet; only non-empty
            // collections are visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && KeySlotContentAllowedUsages.Count > 0)
                ((IAutosarObjectBase)KeySlotContentAllowedUsages).AcceptVisitor(visitor, "KeySlotContentAllowedUsages");
            // Restores the level so that sibling elements visited after this slot see the same
            // depth this slot did.
            visitor.CurrentLevel--;
        } 
        #endregion
        #region TypeDescriptor
        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then reused; every later call returns the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlot));
                    _typeDescriptor.XsdName = @"CRYPTO-KEY-SLOT";
                    _typeDescriptor.QualifiedName = @"CryptoKeySlot";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define a concrete key to be used for a crypto operation.";
                    // Links to the base descriptor so that inherited properties can be found
                    // through the base chain.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helper by name, so these
                    // strings must match the names that helper registers.
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotHelper.TypeDescriptor.PropertyDescriptors["AllocateShadowCopy"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotHelper.TypeDescriptor.PropertyDescriptors["CryptoAlgId"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotHelper.TypeDescriptor.PropertyDescriptors["CryptoKeySlotDesignRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotHelper.TypeDescriptor.PropertyDescriptors["CryptoObjectType"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotHelper.TypeDescriptor.PropertyDescriptors["KeySlotAllowedModification"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotHelper.TypeDescriptor.PropertyDescriptors["KeySlotContentAllowedUsages"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotHelper.TypeDescriptor.PropertyDescriptors["SlotCapacity"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotHelper.TypeDescriptor.PropertyDescriptors["SlotType"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited names are resolved by the base first, so a name handled there never
            // reaches the switch below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            switch (propertyName)
            {
                case "AllocateShadowCopy":
                    found = true;
                    return AllocateShadowCopy;
                case "CryptoAlgId":
                    found = true;
                    return CryptoAlgId;
                case "CryptoKeySlotDesignRef":
                    found = true;
                    // The lazy getter means this returns a reference object even when no target
                    // has been set.
                    return CryptoKeySlotDesignRef;
                case "CryptoObjectType":
                    found = true;
                    // Avoids the throwing getter: an unset optional enum comes back as null, while
                    // found is still true.
                    return HasCryptoObjectType ? CryptoObjectType : (object)null;
                case "KeySlotAllowedModification":
                    found = true;
                    return KeySlotAllowedModification;
                case "KeySlotContentAllowedUsages":
                    found = true;
                    return KeySlotContentAllowedUsages;
                case "SlotCapacity":
                    found = true;
                    return SlotCapacity;
                case "SlotType":
                    found = true;
                    return HasSlotType ? SlotType : (object)null;
            }
            // Unknown names report found as false, so callers can tell a missing property apart
            // from a null value.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited names first; true from it ends the call here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "AllocateShadowCopy":
                    // The as cast turns a non-string value into null, which clears the property
                    // instead of raising an error.
                    AllocateShadowCopy = value as string;
                    return true;
                case "CryptoAlgId":
                    CryptoAlgId = value as string;
                    return true;
                case "CryptoKeySlotDesignRef":
                    // The reference object is fixed, so assigning it by name is refused; change
                    // its target through the object instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoKeySlot.CryptoKeySlotDesignRef' is readonly.");
                case "CryptoObjectType":
                    // Null clears the presence flag; any other value goes through an unboxing
                    // cast, and a value of a different type raises InvalidCastException.
                    if (value == null)
                        HasCryptoObjectType = false;
                    else
                    {
                        CryptoObjectType = (CryptoObjectTypeEnum)value;
                    }
                    return true;
                case "KeySlotAllowedModification":
                    KeySlotAllowedModification = value as ICryptoKeySlotAllowedModification;
                    return true;
                case "KeySlotContentAllowedUsages":
                    // Replaces rather than merges: existing items are removed first, and the value
                    // must then be an enumerable of allowed-usage items whose entries are added in
                    // order.
                    KeySlotContentAllowedUsages.Clear();
                    {
                        IEnumerator<ICryptoKeySlotContentAllowedUsage> enumerator = (value as IEnumerable<ICryptoKeySlotContentAllowedUsage>).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            ICryptoKeySlotContentAllowedUsage item = enumerator.Current;
                            KeySlotContentAllowedUsages.Add(item);
                        }
                    }
                    return true;
                case "SlotCapacity":
                    SlotCapacity = value as string;
                    return true;
                case "SlotType":
                    if (value == null)
                        HasSlotType = false;
                    else
                    {
                        // Same null-or-cast rule as CryptoObjectType.
                        SlotType = (CryptoKeySlotTypeEnum)value;
                    }
                    return true;
            }
            // False tells the caller the name is unknown to this class and to its base.
            return false;
        }
        #endregion
        #region DeleteChild
        /// <inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target first clears its own children, since a null argument means all of them,
            // and is then flagged deleted, so the removal cascades down the tree.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument falls through every branch and clears all children; a non-null one
            // returns after the first branch that holds it.
            if (objectToBeDeleted == null || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single children are matched by reference, and on a match the property is set to
            // null.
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

            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || KeySlotAllowedModification == objectToBeDeleted)
            {
                KeySlotAllowedModification = null;
                if (objectToBeDeleted != null) return;
            }

            // This is the last branch and it returns unconditionally, which also ends the
            // delete-all pass that a null argument starts.
            if (objectToBeDeleted == null || this.KeySlotContentAllowedUsages.Contains(objectToBeDeleted as ICryptoKeySlotContentAllowedUsage))
            {
                ((IAutosarObjectBase)KeySlotContentAllowedUsages).DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that none of the branches above hold as a child.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region WriteElementsAsXml
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written first; the slot elements then follow in the fixed order
            // that ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // The field is checked directly, so a null value writes nothing, while an empty string
            // still produces an empty element.
            if (_allocateShadowCopy != null)
            {
                xmlWriter.WriteStartElement("ALLOCATE-SHADOW-COPY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AllocateShadowCopy);
                xmlWriter.WriteEndElement();
            }
            if (_cryptoAlgId != null)
            {
                xmlWriter.WriteStartElement("CRYPTO-ALG-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CryptoAlgId);
                xmlWriter.WriteEndElement();
            }
            // A reference without a target path is omitted even though the object always exists.
            if (CryptoKeySlotDesignRef != null && !string.IsNullOrEmpty(CryptoKeySlotDesignRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)CryptoKeySlotDesignRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasCryptoObjectType)
            {
                xmlWriter.WriteStartElement("CRYPTO-OBJECT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens in the XML text; the reader
                // reverses this before parsing.
                xmlWriter.WriteString(CryptoObjectType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (KeySlotAllowedModification != null)
            {
                xmlWriter.WriteStartElement("KEY-SLOT-ALLOWED-MODIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)KeySlotAllowedModification).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (KeySlotContentAllowedUsages.Count > 0)
            {
                xmlWriter.WriteStartElement("KEY-SLOT-CONTENT-ALLOWED-USAGES", XmlFormatHelpers.ArNamespaceUrl);
                {
                    IEnumerator<ICryptoKeySlotContentAllowedUsage> enumerator = KeySlotContentAllowedUsages.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        // Items are cast to the concrete class, so the collection must hold only
                        // CryptoKeySlotContentAllowedUsage instances, or this raises
                        // InvalidCastException.
                        CryptoKeySlotContentAllowedUsage item= (CryptoKeySlotContentAllowedUsage)enumerator.Current;
                        // Each item is wrapped in its own element inside the container element.
                        xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Like the other strings, only a null capacity is skipped.
            if (_slotCapacity != null)
            {
                xmlWriter.WriteStartElement("SLOT-CAPACITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SlotCapacity);
                xmlWriter.WriteEndElement();
            }
            if (HasSlotType)
            {
                xmlWriter.WriteStartElement("SLOT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // The enum name is written unchanged, and the reader parses it without any
                // character replacement.
                xmlWriter.WriteString(SlotType.ToString());
                xmlWriter.WriteEndElement();
            }
        }
        #endregion
        #region ReadElementsFromXml
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base consumes its own elements first, leaving the reader on the first slot
            // element, if there is one.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ALLOCATE-SHADOW-COPY")
            {
                // An empty element leaves the property unset; the Read below then moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Read moves onto the text, ReadContentAsString consumes it and leaves the
                    // reader on the end tag, and the outer Read then steps past that end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALLOCATE-SHADOW-COPY");
                    // Goes through the setter, so the boolean check reports problems during
                    // loading as well.
                    AllocateShadowCopy = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-ALG-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-ALG-ID");
                    CryptoAlgId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-DESIGN-REF")
            {
                ((IXmlFormat)CryptoKeySlotDesignRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-OBJECT-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-OBJECT-TYPE");
                    CryptoObjectTypeEnum _enum_CryptoObjectType;
                    // Hyphens are turned back into underscores before parsing; if the parse fails,
                    // the property and its flag stay unset.
                    if (XmlFormatUtilities.TryParseEnum<CryptoObjectTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _enum_CryptoObjectType, this, "CryptoObjectType"))
                        CryptoObjectType = _enum_CryptoObjectType;
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-ALLOWED-MODIFICATION")
            {
                // Creates a new child, replacing any existing one and setting its parent, before
                // that child reads its own content.
                KeySlotAllowedModification = CreateKeySlotAllowedModification();
                ((IXmlFormat)KeySlotAllowedModification).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-CONTENT-ALLOWED-USAGES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Reads items until the container's end tag; each matching element is added
                    // through AddNew and then reads itself.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE")
                        {
                            ((IXmlFormat)KeySlotContentAllowedUsages.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Reaching the container's closing tag ends the loop; the Read after
                            // the loop steps past that tag.
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "KEY-SLOT-CONTENT-ALLOWED-USAGES")
                                break;
                            // Any other node inside the container is handed to the shared
                            // unexpected-node handler together with the container name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "KEY-SLOT-CONTENT-ALLOWED-USAGES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SLOT-CAPACITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLOT-CAPACITY");
                    SlotCapacity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SLOT-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLOT-TYPE");
                    CryptoKeySlotTypeEnum _enum_SlotType;
                    // The text is parsed as it stands, matching the writer's plain ToString; if
                    // the parse fails, SlotType stays unset.
                    if (XmlFormatUtilities.TryParseEnum<CryptoKeySlotTypeEnum>(xmlReader.ReadContentAsString(), out _enum_SlotType, this, "SlotType"))
                        SlotType = _enum_SlotType;
                }
                xmlReader.Read();
            }
        } 
        #endregion
    }
}
