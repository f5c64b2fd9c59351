/*
 * Models a mapping that ties a persistency deployment to a crypto key slot. It holds an algorithm
 * string, a key-slot usage, a verification hash, an optional variation point and two object
 * references. Values arrive through the typed properties, through the name-based GetPropertyValue
 * and SetPropertyValue pair, or from XML in ReadElementsFromXml, and WriteElementsAsXml emits them
 * in the same element order the reader expects. The static TypeDescriptor lists the same property
 * names those name-based accessors switch on. KeySlotUsage is optional and tracked by a separate
 * flag, while both references are created on first access and cannot be replaced.
 */
using System;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PersistencyDeploymentToCryptoKeySlotMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IPersistencyDeploymentToCryptoKeySlotMapping, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IFunctionalClusterInteractsWithFunctionalClusterMapping, GalroDorPackage_Element
    {
        private IVariationPoint _variationPoint;
        private string _cryptoAlgorithmString;
        private ICryptoKeySlotObjectRef _cryptoKeySlotRef;
        /// <summary>
        /// Meaningful only while _hasKeySlotUsage is true; clearing the flag leaves the old value
        /// here, but the getter then refuses to return it.
        /// </summary>
        private CryptoKeySlotUsageEnum _keySlotUsage;
        /// <summary>
        /// Presence flag for the optional KeySlotUsage, because an enum field cannot itself be
        /// null.
        /// </summary>
        private bool _hasKeySlotUsage;
        private IPersistencyDeploymentObjectRef _persistencyDeploymentRef;
        private string _verificationHash;
        /// <summary>
        /// Shared by all instances; built once on the first read of TypeDescriptor and reused
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public PersistencyDeploymentToCryptoKeySlotMapping()
        {
        }

        /// <summary>
        /// The parent is handed to the base class, which owns the link to the containing element.
        /// </summary>
        public PersistencyDeploymentToCryptoKeySlotMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The short name is handed to the base class, which stores the identity of the element.
        /// </summary>
        public PersistencyDeploymentToCryptoKeySlotMapping(string shortName) : base(shortName)
        {
        }

        #region IPersistencyDeploymentToCryptoKeySlotMapping Members

        public string CryptoAlgorithmString
        {
            get
            {
                return _cryptoAlgorithmString;
            }
            set
            {
                _cryptoAlgorithmString = value;
            }
        }

        public ICryptoKeySlotObjectRef CryptoKeySlotRef
        {
            // Creates the reference on first read with this mapping as its owner, so callers never
            // see null here. There is no setter, and SetPropertyValue refuses this name, so the
            // instance is fixed once created.
            get 
            {
                if (_cryptoKeySlotRef == null)
                {
                    _cryptoKeySlotRef = new CryptoKeySlotObjectRef(this);
                }
                return _cryptoKeySlotRef;
            }
        }

        public CryptoKeySlotUsageEnum KeySlotUsage
        {
            // Reading before any value was assigned throws AutosarPropertyValueNotSetException
            // instead of returning the enum default; check HasKeySlotUsage first or use
            // GetPropertyValue, which returns null in that case.
            get
            {
                if (!HasKeySlotUsage)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyDeploymentToCryptoKeySlotMapping.KeySlotUsage' failed. A value must be assigned first.");
                }
                return _keySlotUsage;

            }
            set
            {
                // Assigning a value always marks the property as present, so the flag and the
                // value cannot drift apart through this setter.
                _keySlotUsage = value;
                HasKeySlotUsage = true;
            }
        }

        public bool HasKeySlotUsage
        {
            get
            {
                return (_hasKeySlotUsage);
            }
            // Setting false acts as "unset" for the optional value; setting true without assigning
            // KeySlotUsage makes the getter return whatever the field last held.
            set
            {
                _hasKeySlotUsage = value;
            }
        }

        public IPersistencyDeploymentObjectRef PersistencyDeploymentRef
        {
            // Same lazy creation as CryptoKeySlotRef: the first read builds a reference owned by
            // this mapping, and later reads return that same instance.
            get
            {
                if (_persistencyDeploymentRef is null)
                {
                    _persistencyDeploymentRef = new PersistencyDeploymentObjectRef(this);
                }
                return _persistencyDeploymentRef;
            }
        }

        public string VerificationHash
        {
            get
            {
                return _verificationHash;
            }
            set
            {
                _verificationHash = value;
            }
        }

        #endregion

        #region IVariationPoint Members

        public IVariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            // A non-null variation point is re-parented to this mapping; assigning null only drops
            // the field and leaves the previous object's ParentElement unchanged.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Builds a new variation point through V4xxMain.Factory and assigns it through the
        /// property, so it is parented to this mapping and replaces any existing one.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region GalroDorObject Member

        public override IAutosarReferrableObject this[string shortName]
        {
            // Looks the short name up in a fixed order (Desc, AdminData, Introduction,
            // Annotations, then VariationPoint) and returns the first non-null hit, or null when
            // none matches. The two object references are not searched. Annotations is queried
            // without a null check, unlike the other members.
            get 
            {
                IAutosarReferrableObject foundObject;
                if (this.Desc is object)
                {
                    foundObject = this.Desc[shortName];
                    if (foundObject is object)
                    {
                        return foundObject;
                    }
                }
                if (this.AdminData is object)
                {
                    foundObject = this.AdminData[shortName];
                    if (foundObject is object)
                    {
                        return foundObject;
                    }
                }
                if (this.Introduction is object)
                {
                    foundObject = this.Introduction[shortName];
                    if (foundObject is object)
                    {
                        return foundObject;
                    }
                }
                foundObject = this.Annotations[shortName];
                if (foundObject is object)
                {
                    return foundObject;
                }
                if (this.VariationPoint is object)
                {
                    foundObject = this.VariationPoint[shortName];
                    if (foundObject is object)
                    {
                        return foundObject;
                    }
                }
                return null;
            }
        }

        #endregion

        #region GalroDorObject Members

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted elements are skipped together with their whole subtree, so the visitor never
            // reaches anything under them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The depth counter is raised before the children and lowered at the end, so the
            // visitor sees the same level after this call as before it. For example, entering with
            // CurrentLevel 0 and MaxLevel 0 visits only this element, because every child check
            // then compares 1 against 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName is object)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc is object)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData is object)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction is object)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint is object)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The lazy getter creates the reference if needed, so this check passes and the
            // reference is visited even when no target was ever set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CryptoKeySlotRef is object)
            {
                CryptoKeySlotRef.AcceptVisitor(visitor, "CryptoKeySlotRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && PersistencyDeploymentRef is object)
            {
                PersistencyDeploymentRef.AcceptVisitor(visitor, "PersistencyDeploymentRef");
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region GalroDorObject3 Member

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access only. The realized interfaces and property descriptors are
                // copied from the helper descriptors, so the property names used here must match
                // the keys those helpers define and the cases in GetPropertyValue and
                // SetPropertyValue.
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PersistencyDeploymentToCryptoKeySlotMapping));
                    _typeDescriptor.XsdName = "PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPING";
                    _typeDescriptor.QualifiedName = "PersistencyDeploymentToCryptoKeySlotMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between the PersistencyDeployment and a CryptoKeySlot.";
                    _typeDescriptor.RecommendedPackage = "FCInteractions";
                    // Links to the base descriptor, so the base class's properties are described
                    // there rather than repeated in this list.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentToCryptoKeySlotMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // VariationPoint comes from the shared variation-point helper; the next five
                    // entries are this type's own properties.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoAlgorithmString"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoKeySlotRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["KeySlotUsage"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["PersistencyDeploymentRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["VerificationHash"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return PersistencyDeploymentToCryptoKeySlotMapping.TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a name the base class knows never reaches the
            // switch below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "CryptoAlgorithmString":
                    found = true;
                    return CryptoAlgorithmString;
                case "CryptoKeySlotRef":
                    found = true;
                    return CryptoKeySlotRef;
                case "KeySlotUsage":
                    found = true;
                    // Returns null instead of calling the throwing getter when no usage has been
                    // assigned, so generic callers can read an unset value safely.
                    return HasKeySlotUsage ? (object)KeySlotUsage : null;
                case "PersistencyDeploymentRef":
                    found = true;
                    return PersistencyDeploymentRef;
                case "VerificationHash":
                    found = true;
                    return VerificationHash;
            }
            // An unknown name reports found as false and returns null, letting the caller tell "no
            // such property" apart from a property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets first chance; only names it does not handle fall through to this
            // switch, and false is returned for names neither side knows.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "CryptoAlgorithmString":
                    // The as-cast turns a value of any other type into null, so passing a
                    // non-string clears the algorithm string instead of throwing.
                    CryptoAlgorithmString = value as string;
                    return true;
                case "CryptoKeySlotRef":
                    // Both reference properties are read-only; callers change the target path on
                    // the existing reference object instead of replacing it.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'PersistencyDeploymentToCryptoKeySlotMapping.CryptoKeySlotRef' is readonly.");
                case "KeySlotUsage":
                    // Null marks the optional usage as absent. Any other value is unboxed to
                    // CryptoKeySlotUsageEnum, which throws InvalidCastException if the boxed type
                    // is not that enum.
                    if (value == null)
                    {
                        HasKeySlotUsage = false;
                    }
                    else
                    {
                        KeySlotUsage = (CryptoKeySlotUsageEnum)value;
                    }
                    return true;
                case "PersistencyDeploymentRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'PersistencyDeploymentToCryptoKeySlotMapping.PersistencyDeploymentRef' is readonly.");
                case "VerificationHash":
                    VerificationHash = value as string;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted is object)
            {
                // Before a specific child is located, its own children are removed and it is
                // flagged as deleted, so this has already happened even if the search below ends
                // in an exception.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument none of the early returns fire, so every member below is
            // cleared in turn down to the VariationPoint branch. A non-null argument returns at
            // the first member that holds it.
            if (objectToBeDeleted is null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))  {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted is object) return;
            }
            if (objectToBeDeleted is null || this.LongName == objectToBeDeleted)  {
                this.LongName = null;
                if (objectToBeDeleted is object) return;
            }
            if (objectToBeDeleted is null || this.Desc == objectToBeDeleted)  {
                this.Desc = null;
                if (objectToBeDeleted is object) return;
            }
            if (objectToBeDeleted is null || this.AdminData == objectToBeDeleted)  {
                this.AdminData = null;
                if (objectToBeDeleted is object) return;
            }
            if (objectToBeDeleted is null || this.Introduction == objectToBeDeleted)  {
                this.Introduction = null;
                if (objectToBeDeleted is object) return;
            }
            if (objectToBeDeleted is null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))  {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted is object) return;
            }
            if (objectToBeDeleted is null || this.VariationPoint == objectToBeDeleted)  {
                this.VariationPoint = null;
                return;
            }
            // Reached only for a non-null object held by none of the members above; the two object
            // references are not among them, so passing either one ends here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then this type's elements in a fixed order that
            // ReadElementsFromXml consumes in the same sequence.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint is object)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Null strings are omitted, while an empty string still produces an empty element.
            if (_cryptoAlgorithmString is object)
            {
                xmlWriter.WriteStartElement("CRYPTO-ALGORITHM-STRING", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CryptoAlgorithmString);
                xmlWriter.WriteEndElement();
            }
            // The reference is written only when it names a target path, so a reference that was
            // created lazily but never filled does not appear in the output.
            if (CryptoKeySlotRef is object && !string.IsNullOrEmpty(CryptoKeySlotRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-REF", XmlFormatHelpers.ArNamespaceUrl);
                CryptoKeySlotRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasKeySlotUsage)
            {
                xmlWriter.WriteStartElement("KEY-SLOT-USAGE", XmlFormatHelpers.ArNamespaceUrl);
                // The usage is written as the enum member name from ToString, which the reader
                // parses back with TryParseEnum.
                xmlWriter.WriteString(KeySlotUsage.ToString());
                xmlWriter.WriteEndElement();
            }
            if (PersistencyDeploymentRef is object && !string.IsNullOrEmpty(PersistencyDeploymentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PERSISTENCY-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                PersistencyDeploymentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_verificationHash is object)
            {
                xmlWriter.WriteStartElement("VERIFICATION-HASH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(VerificationHash);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block consumes its element only if the reader currently sits on it, so elements
            // must appear in exactly this order; a missing one is skipped, and one that appears
            // out of order is left unread here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object to VariationPoint, so this
                // assignment just stores the same instance again before its contents are read.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-ALGORITHM-STRING")
            {
                // For an element with content, the reader moves onto the text node, which
                // CheckTextNode inspects. ReadContentAsString then consumes the text, and the
                // final Read steps past the end tag. An empty element is skipped by that single
                // Read.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-ALGORITHM-STRING");
                    CryptoAlgorithmString = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-REF")
            {
                // Goes through the lazy getter, so the reference object exists before it reads its
                // own element, and the Read after it moves past that element.
                CryptoKeySlotRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-USAGE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEY-SLOT-USAGE");
                    CryptoKeySlotUsageEnum value;
                    // If the text is not a valid enum name, KeySlotUsage is not assigned and
                    // HasKeySlotUsage keeps its previous state, but the element is still consumed
                    // by the Read below.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "KeySlotUsage"))
                    {
                        KeySlotUsage = value;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-DEPLOYMENT-REF")
            {
                // Same pattern as the crypto key slot reference: the getter creates the reference
                // if needed, it reads its element, and the next Read moves on.
                PersistencyDeploymentRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERIFICATION-HASH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERIFICATION-HASH");
                    // Stored exactly as read; an empty VERIFICATION-HASH element leaves the
                    // previous value untouched rather than setting an empty string.
                    VerificationHash = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion

    }
}
