/*
 * Holds one mapping from a persistency deployment element to a crypto key slot, with an optional
 * algorithm string, key-slot usage, verification hash and variation point. The properties can be
 * reached directly or by name through GetPropertyValue and SetPropertyValue, which ask the base
 * class first and then handle the names declared here. AcceptVisitor walks the child objects under
 * a depth limit, and DeleteChild detaches either one child or all of them. WriteElementsAsXml and
 * ReadElementsFromXml handle the XML form in one fixed element order, after the base class
 * elements. TypeDescriptor builds the metadata for the properties and interfaces once and then
 * reuses it.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds the mapping-specific properties to the identifiable base object and plugs them into the
    /// base class's by-name access, visiting, deletion and XML hooks.
    /// </summary>
    public class PersistencyDeploymentElementToCryptoKeySlotMapping : AutosarIdentifiableObject, IPersistencyDeploymentElementToCryptoKeySlotMapping
    {
        /// <summary>
        /// The setter owns this field and points the assigned object's ParentElement back at this
        /// mapping.
        /// </summary>
        private IVariationPoint _variationPoint;
        private string _cryptoAlgorithmString;
        private ICryptoKeySlotObjectRef _cryptoKeySlotRef;
        /// <summary>
        /// Read only while _hasKeySlotUsage is true, because an enum value cannot be null and so
        /// cannot mark itself as absent.
        /// </summary>
        private CryptoKeySlotUsageEnum _keySlotUsage;
        /// <summary>
        /// Marks KeySlotUsage as present. Clearing it leaves the old value in _keySlotUsage, but
        /// the getter, writer and by-name access all treat it as unset.
        /// </summary>
        private bool _hasKeySlotUsage;
        private IPersistencyDeploymentElementObjectRef _persistencyDeploymentElementRef;
        private string _verificationHash;

        #region Constructors
        public PersistencyDeploymentElementToCryptoKeySlotMapping()
        { }

        public PersistencyDeploymentElementToCryptoKeySlotMapping(IAutosarObjectBase parent) : base(parent)
        { }

        public PersistencyDeploymentElementToCryptoKeySlotMapping(string shortName) : base(shortName)
        { }
        #endregion

        #region Implementations for IPersistencyDeploymentElementToCryptoKeySlotMapping
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Assigning null only clears the field. The object that was assigned before is not
                // changed.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public string CryptoAlgorithmString
        {
            get { return _cryptoAlgorithmString; }
            set { _cryptoAlgorithmString = value; }
        }

        public ICryptoKeySlotObjectRef CryptoKeySlotRef
        {
            get
            {
                // Created on first read with this mapping as owner, so the getter never returns
                // null. Code that needs to know whether a reference is set must check its
                // TargetPath instead.
                if (_cryptoKeySlotRef == null)
                {
                    _cryptoKeySlotRef = new CryptoKeySlotObjectRef(this);
                }
                return _cryptoKeySlotRef;
            }
        }

        public CryptoKeySlotUsageEnum KeySlotUsage
        {
            get
            {
                // Callers have to check HasKeySlotUsage first, as GetPropertyValue and
                // WriteElementsAsXml do. Reading an unset value throws instead of returning a
                // default.
                if (!HasKeySlotUsage) throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyDeploymentElementToCryptoKeySlotMapping.KeySlotUsage' failed. A value must be assigned first.");
                return _keySlotUsage;
            }
            set
            {
                _keySlotUsage = value;
                // Any assignment, including the enum's zero member, counts as present and is
                // written out to XML.
                HasKeySlotUsage = true;
            }
        }

        public bool HasKeySlotUsage
        {
            get { return _hasKeySlotUsage; }
            set { _hasKeySlotUsage = value; }
        }

        public IPersistencyDeploymentElementObjectRef PersistencyDeploymentElementRef
        {
            get
            {
                // Created lazily in the same way as CryptoKeySlotRef, so any read creates an empty
                // reference object.
                if (_persistencyDeploymentElementRef == null)
                {
                    _persistencyDeploymentElementRef = new PersistencyDeploymentElementObjectRef(this);
                }
                return _persistencyDeploymentElementRef;
            }
        }

        public string VerificationHash
        {
            get { return _verificationHash; }
            set { _verificationHash = value; }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Resolves a short name among the child containers in a fixed order: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint. The first match wins. ShortNameFragments
        /// and the two reference objects are not searched, and null means nothing matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null) return obj;
                }
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null) return obj;
                }
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null) return obj;
                }
                // Annotations is used without a null check, unlike the optional containers above
                // it.
                obj = Annotations[shortName];
                if (obj != null) return obj;

                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null) return obj;
                }
                return null;
            }
        }
        #endregion

        #region Methods of IPersistencyDeploymentElementToCryptoKeySlotMapping
        /// <summary>
        /// Replaces any existing variation point with a new one from the factory. The setter makes
        /// this mapping its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region Visitor implementations
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped along with its whole subtree, so the visitor never sees
            // it.
            if (IsDeleted) return;

            visitor.Visit(this, role);

            // The depth goes up before the children are checked, so they are compared at one level
            // below this object. For example, with CurrentLevel 0 and MaxLevel 0, this object is
            // visited, the level becomes 1, and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading CryptoKeySlotRef here creates the reference if needed, so this null
                // check always passes and the visitor is also handed empty references.
                if (CryptoKeySlotRef != null) CryptoKeySlotRef.AcceptVisitor(visitor, "CryptoKeySlotRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (PersistencyDeploymentElementRef != null) PersistencyDeploymentElementRef.AcceptVisitor(visitor, "PersistencyDeploymentElementRef");
            }
            // Restores the depth so that sibling objects visited after this one start from the
            // same level.
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeDescriptor implementation
        /// <summary>
        /// Built on first access to TypeDescriptor and shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PersistencyDeploymentElementToCryptoKeySlotMapping))
                    {
                        XsdName = "PERSISTENCY-DEPLOYMENT-ELEMENT-TO-CRYPTO-KEY-SLOT-MAPPING",
                        QualifiedName = "PersistencyDeploymentElementToCryptoKeySlotMapping",
                        Description = @"This meta-class represents the ability to define a mapping between the PersistencyDeploymentElement and a CryptoKeySlot.",
                        RecommendedPackage = "FCInteractions",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid",
                    };
                    // Lists the interface descriptors this type realizes, starting with its own
                    // interface and going up through the inherited ones.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentElementToCryptoKeySlotMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name, in the
                    // same order that the XML elements are written and read.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentElementToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoAlgorithmString"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentElementToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoKeySlotRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentElementToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["KeySlotUsage"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentElementToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["PersistencyDeploymentElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentElementToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["VerificationHash"]);
}
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        /// <summary>
        /// The base class gets the first chance. Only names it does not know are matched here, and
        /// found tells a null value apart from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "CryptoAlgorithmString")
            {
                found = true;
                return CryptoAlgorithmString;
            }
            if (propertyName == "CryptoKeySlotRef")
            {
                found = true;
                return CryptoKeySlotRef;
            }
            if (propertyName == "KeySlotUsage")
            {
                // Unlike the KeySlotUsage getter, this returns null for an unset usage instead of
                // throwing. A set usage is returned boxed as the enum.
                found = true; 
                if (HasKeySlotUsage)
                {
                    return KeySlotUsage;
                }
                return null;
            }
            if (propertyName == "PersistencyDeploymentElementRef")
            {
                found = true;
                return PersistencyDeploymentElementRef;
            }
            if (propertyName == "VerificationHash")
            {
                found = true;
                return VerificationHash;
            }
            // An unknown name comes back as found false with a null result, so the caller can try
            // somewhere else.
            found = false;    
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled here or by the base class, and false for unknown
        /// names.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null, which clears the
                // variation point instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "CryptoAlgorithmString")
            {
                CryptoAlgorithmString = value as string;
                return true;
            }
            if (propertyName == "CryptoKeySlotRef")
            {
                // References cannot be replaced by name. Callers change the target on the existing
                // reference object.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PersistencyDeploymentElementToCryptoKeySlotMapping.CryptoKeySlotRef' is readonly.");
            }
             if (propertyName == "KeySlotUsage")
            {
                // A null value means "unset": it clears the presence flag and leaves the stored
                // enum value alone.
                if (value == null)
                {
                    HasKeySlotUsage = false;
                    return true;
                }
                // The direct cast throws for a value that is not the enum, for example a string.
                KeySlotUsage = (CryptoKeySlotUsageEnum)value;
                return true;
            }
            if (propertyName == "PersistencyDeploymentElementRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PersistencyDeploymentElementToCryptoKeySlotMapping.PersistencyDeploymentElementRef' is readonly.");
            }
            if (propertyName == "VerificationHash")
            {
                VerificationHash = value as string;
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Works in two modes. For a child it deletes that child's own subtree, marks it deleted,
        /// clears the one slot that holds it and returns. For null it goes through every block
        /// below and empties all child slots, without the two references, then returns after
        /// VariationPoint.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Membership is tested per container. The first block that owns the object does the
            // removal and returns, so later blocks are not reached.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                    ShortNameFragments.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
            }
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
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                    Annotations.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
            }
            // This block ends both modes. In null mode it is the last slot to clear, and for a
            // matching child it is the last possible owner.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                    VariationPoint = null;
                    return;
            }
            // Reached only for a non-null object that none of the child slots above holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// The base elements are written first, and the elements here follow in a fixed order.
        /// ReadElementsFromXml expects that same order.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty string is still written, as an empty element, because only null is left
            // out.
            if (_cryptoAlgorithmString != null)
            {
                xmlWriter.WriteStartElement("CRYPTO-ALGORITHM-STRING", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CryptoAlgorithmString);
                xmlWriter.WriteEndElement();
            }
            // References without a target path are left out. Since the getter creates empty
            // references, an untouched reference writes nothing.
            if (CryptoKeySlotRef != null && !string.IsNullOrEmpty(CryptoKeySlotRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-REF", XmlFormatHelpers.ArNamespaceUrl);
                CryptoKeySlotRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasKeySlotUsage)
            {
                xmlWriter.WriteStartElement("KEY-SLOT-USAGE", XmlFormatHelpers.ArNamespaceUrl);
                // ToString writes the enum member's name. The reader parses it back through
                // TryParseEnum.
                xmlWriter.WriteString(KeySlotUsage.ToString());
                xmlWriter.WriteEndElement();
            }
            if (PersistencyDeploymentElementRef != null && !string.IsNullOrEmpty(PersistencyDeploymentElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PERSISTENCY-DEPLOYMENT-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                PersistencyDeploymentElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_verificationHash != null)
            {
                xmlWriter.WriteStartElement("VERIFICATION-HASH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(VerificationHash);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the optional elements in the order the writer uses. Each block looks only at the
        /// current node, once, so an element that comes out of that order is not picked up by this
        /// method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                    // The new variation point reads its own content. The Read after it moves past
                    // that element to the next node.
                    VariationPoint = CreateVariationPoint();
                    VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-ALGORITHM-STRING")
            {
                // For an empty element, such as <CRYPTO-ALGORITHM-STRING/>, the property keeps its
                // current value, and the Read below simply steps over the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-ALGORITHM-STRING");
                    // For <CRYPTO-ALGORITHM-STRING>x</CRYPTO-ALGORITHM-STRING>, the first Read
                    // moves onto the text and ReadContentAsString returns "x" and stops at the end
                    // tag. The Read below then moves past the end tag.
                    CryptoAlgorithmString = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-REF")
            {
                    ((IXmlFormat)CryptoKeySlotRef).ReadFromXml(xmlReader);
                    // The reference reads its own element content. This Read then moves on to the
                    // next sibling element.
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-USAGE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEY-SLOT-USAGE");
                    CryptoKeySlotUsageEnum temp;
                    // If parsing fails, the usage keeps its previous state, so a fresh object
                    // stays unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out temp, this, "KeySlotUsage"))
                    {
                        KeySlotUsage = temp;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-DEPLOYMENT-ELEMENT-REF")
            {
                    ((IXmlFormat)PersistencyDeploymentElementRef).ReadFromXml(xmlReader);
                    // Moves past the reference element so the check for VERIFICATION-HASH sees the
                    // next node.
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERIFICATION-HASH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERIFICATION-HASH");
                    // The text is read in the same way as the algorithm string, and the Read below
                    // moves past the end tag.
                    VerificationHash = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
