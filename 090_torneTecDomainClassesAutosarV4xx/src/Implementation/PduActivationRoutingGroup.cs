/*
 * Holds an AUTOSAR identifiable element with an optional event-group control type, two lists of
 * socket-connection PDU identifier references (TCP and UDP) and an optional variation point.
 * Generic tooling reaches these by name. Values come in through the setters or SetPropertyValue
 * and go out through GetPropertyValue, visitor traversal and XML writing; XML reading brings them
 * back in. Each of these paths hands inherited members to the base class first, then deals with
 * the four local members in one fixed order. XML reading must follow the order that writing uses,
 * because each read step consumes an element only if the reader is already positioned on it. The
 * type descriptor is built once, on first use, and shared by all instances.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PduActivationRoutingGroup : AutosarIdentifiableObject, IPduActivationRoutingGroup
    {
        /// <summary>
        /// Meaningful only while _hasEventGroupControlType is true; an enum cannot be null, so the
        /// separate flag records whether a value was ever assigned.
        /// </summary>
        private EventGroupControlTypeEnum _eventGroupControlType;
        private bool _hasEventGroupControlType;
        /// <summary>
        /// Stays null until the IPduIdentifierTcpRefs getter first runs and creates the collection.
        /// </summary>
        private ISoConIPduIdentifierObjectRefCollection _iPduIdentifierTcpRefs;
        private ISoConIPduIdentifierObjectRefCollection _iPduIdentifierUdpRefs;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Static, so it is shared by every instance; it is filled in on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #region Constructors and Destructor
        public PduActivationRoutingGroup()
        {
        }
        
        public PduActivationRoutingGroup(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public PduActivationRoutingGroup(string shortName) : 
                base(shortName)
        {
        }
        #endregion
        /// <summary>
        /// Reading before any value is assigned throws AutosarPropertyValueNotSetException instead
        /// of returning the enum's default. Assigning a value always marks the property as set.
        /// </summary>
        public EventGroupControlTypeEnum EventGroupControlType
        {
            get
            {
                if ((HasEventGroupControlType == false))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'PduActivationRoutingGroup.EventGroupControl" +
                            "Type\' failed. A value must be assigned first.");
                }
                return this._eventGroupControlType;
            }
            set
            {
                _eventGroupControlType = value;
                this.HasEventGroupControlType = true;
            }
        }
        
        /// <summary>
        /// Setting this to false makes the property read as unset but keeps the stored enum value.
        /// Setting it to true without assigning a value exposes whatever _eventGroupControlType
        /// holds, initially the enum default.
        /// </summary>
        public bool HasEventGroupControlType
        {
            get
            {
                return _hasEventGroupControlType;
            }
            set
            {
                _hasEventGroupControlType = value;
            }
        }
        /// <summary>
        /// Created lazily with this object as its parent, so the getter never returns null; merely
        /// reading it allocates an empty collection.
        /// </summary>
        public ISoConIPduIdentifierObjectRefCollection IPduIdentifierTcpRefs
        {
            get
            {
                if ((_iPduIdentifierTcpRefs == null))
                {
                    _iPduIdentifierTcpRefs = new SoConIPduIdentifierObjectRefCollection(this);
                }
                return _iPduIdentifierTcpRefs;
            }
        }
        /// <summary>
        /// Same lazy creation as the TCP list, but a separate collection.
        /// </summary>
        public ISoConIPduIdentifierObjectRefCollection IPduIdentifierUdpRefs
        {
            get
            {
                if ((_iPduIdentifierUdpRefs == null))
                {
                    _iPduIdentifierUdpRefs = new SoConIPduIdentifierObjectRefCollection(this);
                }
                return _iPduIdentifierUdpRefs;
            }
        }
        /// <summary>
        /// A non-null assignment makes this object the variation point's parent; assigning null
        /// only drops the reference.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Searches children by short name in a fixed order: Desc, AdminData, Introduction,
        /// Annotations, then VariationPoint. It returns the first match, or null if none is found.
        /// Short name fragments and the TCP/UDP reference lists are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;
                if ((Desc != null))
                {
                    foundObject = this.Desc[shortName];
                    if ((foundObject != null))
                    {
                        return foundObject;
                    }
                }
                if ((this.AdminData != null))
                {
                    foundObject = this.AdminData[shortName];
                    if ((foundObject != null))
                    {
                        return foundObject;
                    }
                }
                if ((this.Introduction != null))
                {
                    foundObject = this.Introduction[shortName];
                    if ((foundObject != null))
                    {
                        return foundObject;
                    }
                }
                foundObject = this.Annotations[shortName];
                if ((foundObject != null))
                {
                    return foundObject;
                }
                if ((this.VariationPoint != null))
                {
                    foundObject = this.VariationPoint[shortName];
                    if ((foundObject != null))
                    {
                        return foundObject;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Replaces any existing variation point with a new one from the V4xx factory. Assigning
        /// through the property makes this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// A deleted object is skipped along with all its children. The visitor sees this object
        /// first. CurrentLevel is then raised by one, and each child is visited only while that
        /// level is within MaxLevel. Example: entering at CurrentLevel 0 with MaxLevel 0 raises the
        /// level to 1, so only this object is visited. Reading Count on the reference lists creates
        /// them if they do not yet exist.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((LongName != null)))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((Desc != null)))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((Introduction != null)))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.IPduIdentifierTcpRefs.Count > 0))
            {
                this.IPduIdentifierTcpRefs.AcceptVisitor(visitor, "IPduIdentifierTcpRefs");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.IPduIdentifierUdpRefs.Count > 0))
            {
                this.IPduIdentifierUdpRefs.AcceptVisitor(visitor, "IPduIdentifierUdpRefs");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((VariationPoint != null)))
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level so that sibling objects are visited at the depth they were
            // entered with.
            visitor.CurrentLevel--;
        }
        /// <summary>
        /// Built once, on first access. It records the XSD element name, the base type's descriptor
        /// and the realized interface descriptors. It also adds the four local property
        /// descriptors, taken by name from the interface helpers' descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PduActivationRoutingGroup));
                    _typeDescriptor.XsdName = "PDU-ACTIVATION-ROUTING-GROUP";
                    _typeDescriptor.QualifiedName = "PduActivationRoutingGroup";
                    _typeDescriptor.Description = "Group of Pdus that can be activated or deactivated for transmission over a socket c" +
                            "onnection.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduActivationRoutingGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // These lookups are by string key, so the names must match the ones registered
                    // in the helper descriptors.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduActivationRoutingGroupHelper.TypeDescriptor.PropertyDescriptors["EventGroupControlType"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduActivationRoutingGroupHelper.TypeDescriptor.PropertyDescriptors["IPduIdentifierTcpRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduActivationRoutingGroupHelper.TypeDescriptor.PropertyDescriptors["IPduIdentifierUdpRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Inherited properties are resolved first; the four local names are checked only when the
        /// base reports not found. An unset EventGroupControlType returns null with found set to
        /// true, while an unknown name returns null with found set to false; this lets callers tell
        /// a known-but-empty property from a name that does not exist.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if ((propertyName == "EventGroupControlType"))
            {
                found = true;
                if ((this.HasEventGroupControlType == true))
                {
                    return this.EventGroupControlType;
                }
                else
                {
                    return null;
                }
            }
            if ((propertyName == "IPduIdentifierTcpRefs"))
            {
                found = true;
                return this.IPduIdentifierTcpRefs;
            }
            if ((propertyName == "IPduIdentifierUdpRefs"))
            {
                found = true;
                return this.IPduIdentifierUdpRefs;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }

            found = false;
            return null;
        }
        /// <summary>
        /// Gives the base class the first chance. It returns true when this class or the base
        /// handled the name, and false for an unknown name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "EventGroupControlType"))
            {
                // A null value clears the set flag; the old enum value stays stored but cannot be
                // read through the getter.
                if ((value == null))
                {
                    this.HasEventGroupControlType = false;
                    return true;
                }
                else
                {
                    // A non-null value must unbox to EventGroupControlTypeEnum, otherwise the cast
                    // throws InvalidCastException.
                    this.EventGroupControlType = ((EventGroupControlTypeEnum)(value));
                    return true;
                }
            }
            if ((propertyName == "IPduIdentifierTcpRefs"))
            {
                // Replaces the contents: the list is cleared, then each element of the given
                // sequence is added in order. If the value is not an
                // IEnumerable<ISoConIPduIdentifierObjectRef>, the as-cast yields null and calling
                // GetEnumerator on it throws.
                this.IPduIdentifierTcpRefs.Clear();
                IEnumerator<ISoConIPduIdentifierObjectRef> tcpEnumerator = (value as System.Collections.Generic.IEnumerable<ISoConIPduIdentifierObjectRef>).GetEnumerator();
                while (tcpEnumerator.MoveNext())
                {
                    ISoConIPduIdentifierObjectRef tcpRef = tcpEnumerator.Current;
                    this.IPduIdentifierTcpRefs.Add(tcpRef);
                }
                return true;
            }
            if ((propertyName == "IPduIdentifierUdpRefs"))
            {
                // Same replace-all behaviour as the TCP branch, applied to the UDP list.
                this.IPduIdentifierUdpRefs.Clear();
                IEnumerator<ISoConIPduIdentifierObjectRef> udpEnumerator = (value as System.Collections.Generic.IEnumerable<ISoConIPduIdentifierObjectRef>).GetEnumerator();
                while (udpEnumerator.MoveNext())
                {
                    ISoConIPduIdentifierObjectRef udpRef = udpEnumerator.Current;
                    this.IPduIdentifierUdpRefs.Add(udpRef);
                }
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // Any value that is not an IVariationPoint, including null, clears the variation
                // point.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }

            return false;
        }
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before looking for the member that holds it, the object's own children are deleted
            // recursively and the object itself is marked deleted.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each branch below runs either for a null argument, meaning clear everything, or for
            // the member holding the object. With a non-null argument, the method returns after
            // the first match and leaves later members alone.
            if (((objectToBeDeleted == null) 
                        || ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (LongName == objectToBeDeleted)))
            {
                LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (Desc == objectToBeDeleted)))
            {
                Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (Introduction == objectToBeDeleted)))
            {
                Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || Annotations.Contains((objectToBeDeleted as IAnnotation))))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || IPduIdentifierTcpRefs.Contains((objectToBeDeleted as ISoConIPduIdentifierObjectRef))))
            {
                IPduIdentifierTcpRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || IPduIdentifierUdpRefs.Contains((objectToBeDeleted as ISoConIPduIdentifierObjectRef))))
            {
                IPduIdentifierUdpRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // This last branch returns in both cases, so a null argument never reaches the
            // exception.
            if (((objectToBeDeleted == null) 
                        || (VariationPoint == objectToBeDeleted)))
            {
                VariationPoint = null;
                return;
            }

            // Reached only by a non-null object found in no member; that object has already been
            // marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// Inherited elements are written first, then the local ones in the same order reading
        /// expects. An unset value or an empty list writes no element at all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((HasEventGroupControlType == true))
            {
                xmlWriter.WriteStartElement("EVENT-GROUP-CONTROL-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens; a member
                // named A_B is written as A-B.
                xmlWriter.WriteString(EventGroupControlType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if ((IPduIdentifierTcpRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("I-PDU-IDENTIFIER-TCP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Each reference gets its own wrapper element inside the list element, and the
                // reference writes its content into it.
                IEnumerator<ISoConIPduIdentifierObjectRef> tcpEnumerator = (this.IPduIdentifierTcpRefs as System.Collections.Generic.IEnumerable<ISoConIPduIdentifierObjectRef>).GetEnumerator();
                while (tcpEnumerator.MoveNext())
                {
                    ISoConIPduIdentifierObjectRef tcpRef = tcpEnumerator.Current;
                    xmlWriter.WriteStartElement("I-PDU-IDENTIFIER-TCP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    tcpRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((IPduIdentifierUdpRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("I-PDU-IDENTIFIER-UDP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Same structure as the TCP list, using the UDP element names.
                IEnumerator<ISoConIPduIdentifierObjectRef> udpEnumerator = (this.IPduIdentifierUdpRefs as System.Collections.Generic.IEnumerable<ISoConIPduIdentifierObjectRef>).GetEnumerator();
                while (udpEnumerator.MoveNext())
                {
                    ISoConIPduIdentifierObjectRef udpRef = udpEnumerator.Current;
                    xmlWriter.WriteStartElement("I-PDU-IDENTIFIER-UDP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    udpRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The variation point writes its content inside a VARIATION-POINT wrapper that this
            // method opens and closes.
            if ((VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Inherited elements are read first. After that, each optional local element is consumed
        /// only if the reader sits on its start tag; an absent element is skipped without error.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EVENT-GROUP-CONTROL-TYPE")))
            {
                // An empty element leaves EventGroupControlType unset. Otherwise the reader moves
                // to the text, checks it, and parses it with hyphens mapped back to underscores;
                // the value is assigned only if parsing succeeds.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-GROUP-CONTROL-TYPE");
                    EventGroupControlTypeEnum parsedValue;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "EventGroupControlType"))
                    {
                        EventGroupControlType = parsedValue;
                    }
                }
                // Moves past the end tag, or past the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "I-PDU-IDENTIFIER-TCP-REFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // The loop ends only at the closing list tag, so HandleUnexpectedXmlNode must
                    // move the reader past any other node it is given.
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "I-PDU-IDENTIFIER-TCP-REF")))
                        {
                            ISoConIPduIdentifierObjectRef tcpRef;
                            // AddNew appends the entry before it reads its content, so entries
                            // keep their document order.
                            tcpRef = IPduIdentifierTcpRefs.AddNew();
                            tcpRef.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "I-PDU-IDENTIFIER-TCP-REFS")))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-PDU-IDENTIFIER-TCP-REFS");
                    }
                }
                // Steps past the closing list tag, or past an empty list element.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "I-PDU-IDENTIFIER-UDP-REFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Same loop as the TCP list, applied to the UDP elements and list.
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "I-PDU-IDENTIFIER-UDP-REF")))
                        {
                            ISoConIPduIdentifierObjectRef udpRef;
                            udpRef = IPduIdentifierUdpRefs.AddNew();
                            udpRef.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "I-PDU-IDENTIFIER-UDP-REFS")))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-PDU-IDENTIFIER-UDP-REFS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint has already assigned the property; this assignment stores
                // the same object again, and it then reads its own content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
