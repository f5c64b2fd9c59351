/*
 * Models a frame port element that adds an optional communication direction and an optional
 * variation point to the members inherited from AutosarIdentifiableObject. The direction is kept
 * as a value field paired with a presence flag, so the getter, name-based access and XML writing
 * all consult HasCommunicationDirection before using it. The port owns its variation point:
 * assigning one makes the port its ParentElement, and the point then takes part in short-name
 * lookup, visitor traversal, child deletion and XML output after the inherited children.
 * Serialization extends the base element order, writing and reading COMMUNICATION-DIRECTION before
 * VARIATION-POINT. A lazily built static type descriptor lists the two extra properties for
 * generic access by name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class FramePort : AutosarIdentifiableObject, IFramePort, ICommunicationConnector_EcuCommPortInstance
    {
        /// <summary>
        /// Holds the last assigned direction; it only counts while _hasCommunicationDirection is
        /// true, because clearing the flag does not reset this value.
        /// </summary>
        private CommunicationDirectionType _communicationDirection;
        private bool _hasCommunicationDirection;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region constructors
        public FramePort()
        {
        }

        /// <summary>
        /// Passes the parent to the base constructor, so the new port is attached to it from the
        /// start.
        /// </summary>
        public FramePort(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public FramePort(string shortName)
            : base(shortName)
        {
        }
        #endregion

        public CommunicationDirectionType CommunicationDirection
        {
            get
            {
                // Reading before any assignment throws rather than returning the enum's default.
                // Callers should test HasCommunicationDirection first, or go through
                // GetPropertyValue, which yields null instead.
                if (!HasCommunicationDirection)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FramePort.CommunicationDirection' failed. A value must be assigned first.");
                }
                return _communicationDirection;
            }
            set
            {
                _communicationDirection = value;
                // Any assignment marks the optional property as present, including one of the
                // enum's default value.
                HasCommunicationDirection = true;
            }
        }

        public bool HasCommunicationDirection
        {
            get { return _hasCommunicationDirection; }
            // Setting this to false hides the stored direction from the getter, GetPropertyValue
            // and WriteElementsAsXml without erasing it. Setting it to true exposes whatever the
            // field holds, even if nothing was ever assigned.
            set { _hasCommunicationDirection = value; }
        }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // A non-null variation point is adopted by making this port its parent. Assigning
                // null only drops the reference and leaves the former point's ParentElement
                // unchanged.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Looks for a referrable with the given short name among the children in the order Desc,
        /// AdminData, Introduction, Annotations, VariationPoint, and returns the first non-null
        /// hit. It returns null when none matches. LongName and ShortNameFragments are not searched
        /// here.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = ((IAutosarObject)this.AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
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
                if (this.VariationPoint != null)
                {
                    result = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the V4xx factory; going
        /// through the VariationPoint setter makes this port its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visits the port first, then each present child one level deeper, and stops descending
        /// once CurrentLevel exceeds MaxLevel. For example, with MaxLevel 0 the level becomes 1
        /// right after the port's own visit, so no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted port is neither visited nor descended into.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<FramePort>(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the depth the caller passed in, so the caller's later siblings are checked
            // against the same level.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Builds the descriptor once: the base descriptor and the helper interface descriptors
        /// supply the inherited metadata. Only CommunicationDirection and VariationPoint are added
        /// as this type's own properties.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(FramePort));
                    _typeDescriptor.XsdName = "FRAME-PORT";
                    _typeDescriptor.QualifiedName = "FramePort";
                    _typeDescriptor.Description = "Connectors reception or send port on the referenced channel referenced by a FrameTriggering.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFramePortHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommConnectorPortHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // These descriptors are fetched from the interface helpers by name, so the
                    // keys must match the names handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ICommConnectorPortHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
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
        /// Lets the base resolve inherited names first, then handles this type's two properties. An
        /// unset CommunicationDirection returns null with found true, which tells it apart from an
        /// unknown name, which returns null with found false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "CommunicationDirection")
            {
                found = true;
                if (HasCommunicationDirection)
                {
                    return CommunicationDirection;
                }
                return null;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once the base or this method has handled the name; false means the name is
        /// unknown and nothing changed.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "CommunicationDirection")
            {
                // Null clears the optional direction by dropping its flag, so GetPropertyValue
                // then reports null for it again.
                if (value == null)
                {
                    HasCommunicationDirection = false;
                    return true;
                }
                // The value is unboxed as CommunicationDirectionType, so a value of an unrelated
                // type throws InvalidCastException.
                CommunicationDirection = (CommunicationDirectionType)value;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value that is not an IVariationPoint into null, which clears
                // the variation point instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes one child, or all children when given null, checking the slots in the same order
        /// the visitor uses. A given object is first emptied of its own children and flagged
        /// IsDeleted, then removed from the slot or collection that holds it. An object found
        /// nowhere leads to ArgumentOutOfRangeException, but only after it has already been marked
        /// deleted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Null asks the child to delete all of its own children before it is itself marked
                // deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                // This branch returns in both cases, so a null call ends here and never reaches
                // the throw.
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the base elements first so the two optional elements follow them in order. Each
        /// is written only when present, and the direction's element text is its enum name from
        /// ToString.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (HasCommunicationDirection)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CommunicationDirection.ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads in the same fixed order as WriteElementsAsXml. After the base has consumed its
        /// elements, each optional element is taken only if the reader is positioned on it, so an
        /// absent one is skipped without error.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
            {
                // An empty element leaves the direction unset. Otherwise the text node is checked
                // and parsed, and a value that TryParseEnum rejects also leaves the direction
                // unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
                    CommunicationDirectionType direction;
                    if (XmlFormatUtilities.TryParseEnum<CommunicationDirectionType>(xmlReader.ReadContentAsString(), out direction, this, "CommunicationDirection"))
                    {
                        CommunicationDirection = direction;
                    }
                }
                // Steps past the end tag, or past the empty element itself, so the next check sees
                // the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creates a new variation point parented to this port and lets it fill itself from
                // the reader; the following Read moves the reader onward.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
