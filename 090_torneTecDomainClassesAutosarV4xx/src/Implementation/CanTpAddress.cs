/*
 * Models one CAN-TP-ADDRESS element: two integer-checked string values and an optional variation
 * point, on top of the referrable children inherited from AutosarIdentifiableObject. The string
 * setters report a failed integer check to FoundationMain.Validator but store the value anyway.
 * XML reading and writing handle the base elements first and then TP-ADDRESS,
 * TP-ADDRESS-EXTENSION-VALUE and VARIATION-POINT in that fixed order. A static, lazily built type
 * descriptor lists the same three properties that GetPropertyValue and SetPropertyValue resolve by
 * name. The short-name indexer, AcceptVisitor and DeleteChild each work through the children in a
 * fixed member order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of XML element CAN-TP-ADDRESS
    /// </summary>
    public class CanTpAddress : 
        AutosarIdentifiableObject
        , ICanTpAddress
    {
        public CanTpAddress()
        { }
        public CanTpAddress(IAutosarObjectBase parent)
            : base(parent)
        { }
        public CanTpAddress(string shortName)
            : base(shortName)
        { }

        /// <summary>
        /// Raw text of the address. Null means the element is absent, and WriteElementsAsXml then
        /// skips it.
        /// </summary>
        private string _tpAddress;
        /// <summary>
        /// Gets or sets the value of the TP-ADDRESS element.
        /// The value is checked to be of type integer.
        /// </summary>
        public string TpAddress
        {
            get { return _tpAddress; }
            set
            {
                // The check only reports. The assignment below runs either way, so after a failed
                // check the property holds the rejected text and the validator holds a message
                // that names this element's path and the property.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TpAddress", value, null));
                }
                _tpAddress = value;
            }
        }
        /// <summary>
        /// Same rules as _tpAddress: null is skipped on write, and a failed integer check still
        /// stores the value.
        /// </summary>
        private string _tpAddressExtensionValue;
        /// <summary>
        /// Gets or sets the value of the TP-ADDRESS-EXTENSION-VALUE element.
        /// The value is checked to be of type integer.
        /// </summary>
        public string TpAddressExtensionValue
        {
            get { return _tpAddressExtensionValue; }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TpAddressExtensionValue", value, null));
                }
                _tpAddressExtensionValue = value;
            }
        }
        /// <summary>
        /// This object owns the variation point. Its ParentElement is set to this object whenever a
        /// non-null value is assigned.
        /// </summary>
        private IVariationPoint _variationPoint;
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; } 
            set 
            {
                _variationPoint = value;
                // Assigning null only clears the field. A variation point that is replaced keeps
                // whatever ParentElement it already had.
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Finds a referrable descendant by short name by asking Desc, AdminData, Introduction,
        /// Annotations and VariationPoint in that order, returning the first non-null hit or null.
        /// LongName and ShortNameFragments are not searched. If two children both resolve the name,
        /// the earlier one in this order wins.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if(Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if(AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if(Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if(VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory. The
        /// VariationPoint setter makes this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// A deleted object is skipped together with its whole subtree. Otherwise this object is
        /// visited, CurrentLevel is raised by one and each present child is visited under its role
        /// name while CurrentLevel &lt;= MaxLevel. Example: with MaxLevel 0 this object is visited
        /// at level 0, the level becomes 1, every 1 &lt;= 0 test fails, and no children are
        /// visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children so the depth limit applies to them. Each
            // child visit lowers the level again before the next test.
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
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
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
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // Restores the caller's level so sibling objects are compared against the same depth.
            visitor.CurrentLevel--;
        }

        #region Type Descriptor

        /// <summary>
        /// Shared by all instances and built the first time TypeDescriptor is read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Hides the base static descriptor. It records the XSD name, links the base type
        /// descriptor, lists the realized interfaces and adds this class's three properties.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CanTpAddress));
                    _typeDescriptor.XsdName = "CAN-TP-ADDRESS";
                    _typeDescriptor.QualifiedName = "CanTpAddress";
                    _typeDescriptor.Description = "An ECUs TP address on the referenced channel. This represents the diagnostic Address.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanTpAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // These property descriptors are the instances already held by the interface
                    // helper descriptors, looked up by property name.
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpAddressHelper.TypeDescriptor.PropertyDescriptors["TpAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpAddressHelper.TypeDescriptor.PropertyDescriptors["TpAddressExtensionValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// The base class gets the first chance, so only names it does not know fall through to
        /// this switch. For an unknown name found is false and the result is null, which lets a
        /// caller tell a missing property apart from a property whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "TpAddress":
                    found = true;
                    return TpAddress;
                case "TpAddressExtensionValue":
                    found = true;
                    return TpAddressExtensionValue;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                default:
                    found = false;
                    return null;
            }
        }
        /// <summary>
        /// Returns true when the base class or this switch handled the name. The conversions use
        /// "as", so a value of the wrong type sets the property to null instead of throwing.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "TpAddress":
                    // For example, passing the int 5 stores null, not "5". The integer check then
                    // runs on null.
                    TpAddress = value as string;
                    return true;
                case "TpAddressExtensionValue":
                    TpAddressExtensionValue = value as string;
                    return true;
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are cleared first, and it is marked IsDeleted so that
            // AcceptVisitor skips it from then on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // For a non-null target, each test deletes the matching member and returns. For null,
            // no test returns, so control falls through every block and each member is cleared in
            // turn.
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
            // Reaching the else branch means a non-null object matched no member. By then it has
            // already been emptied and marked deleted above.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                //This scenario should never be hit because the case that no object is to be deleted is catched before.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// The base elements are written first, then this class's elements in the order
        /// ReadElementsFromXml expects. Null values are omitted, while an empty string writes an
        /// empty element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (_tpAddress != null)
            {
                xmlWriter.WriteStartElement("TP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                // TpAddress is already a string, so ToString returns the same text.
                xmlWriter.WriteString(TpAddress.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_tpAddressExtensionValue != null)
            {
                xmlWriter.WriteStartElement("TP-ADDRESS-EXTENSION-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TpAddressExtensionValue);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                // The VARIATION-POINT wrapper element is written here, and the variation point
                // writes its own content inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// The reader is sequential. After the base elements, each optional element is taken only
        /// if it is the current node, so they are recognized only in the order TP-ADDRESS,
        /// TP-ADDRESS-EXTENSION-VALUE, VARIATION-POINT. An element out of that order is not
        /// consumed by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS")
            {
                // An empty element such as <TP-ADDRESS/> leaves the property unchanged, and the
                // Read after this block steps past it.
                if(!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text content. ReadContentAsString then leaves the reader on
                    // the end tag, which the following Read steps past. The setter's integer check
                    // applies to text read from the file as well.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TP-ADDRESS"); 
                    TpAddress = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-EXTENSION-VALUE")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TP-ADDRESS-EXTENSION-VALUE");
                    TpAddressExtensionValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any existing one, reads its own content, and
                // the Read after it moves past the element.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
