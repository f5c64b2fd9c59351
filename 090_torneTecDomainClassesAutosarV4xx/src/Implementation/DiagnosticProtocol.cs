using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to define a diagnostic protocol.
    /// </summary>
    public class DiagnosticProtocol : AutosarIdentifiableObject, IDiagnosticProtocol
    {
        private IVariationPoint _variationPoint;
        private IDiagnosticConnectionRefConditionalCollection _diagnosticConnections = null;
        private IPositiveIntegerValueVariationPoint _priority;
        private String _protocolKind;
        private IBooleanValueVariationPoint _sendRespPendOnTransToBoot;
        private IDiagnosticServiceTableRefConditionalCollection _serviceTables = null;

        private static ITypeDescriptor _typeDescriptor = null;

        public DiagnosticProtocol() : base()
        { }

        public DiagnosticProtocol(IAutosarObjectBase parent) : base(parent)
        { }

        public DiagnosticProtocol(String shortName) : base(shortName)
        { }

        /// <summary>
        /// This attribute references or aggregates the information needed to determine if something is definitely available, optional or not available for product line implementations.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Setting the parent link keeps ownership consistent; assigning null detaches
                // nothing from the previous child.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IDiagnosticConnectionRefConditionalCollection DiagnosticConnections
        {
            get
            {
                // Created on first read so that callers and traversal can always treat the
                // collection as present.
                if (_diagnosticConnections == null)
                {
                    _diagnosticConnections = new DiagnosticConnectionRefConditionalCollection(this);
                }
                return _diagnosticConnections;
            }
        }

        /// <summary>
        /// Specifies the priority of this protocol in relationship to other protocols that are available in other profiles. The rule is that IF there are multiple protocols differing in their name but identical in their DIAGNOSTIC-CONNECTION-IDENTIFIER, then the protocol with the highest priority shall be utilized.
        /// </summary>
        public IPositiveIntegerValueVariationPoint Priority
        {
            get { return _priority; }
            set
            {
                _priority = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This attribute specifies the kind of protocol instance on the diagnostic connector level, e.g. CAN, LIN, K-Line, Diagnostic over IP, DoIP, UDS, KW2000 etc.
        /// </summary>
        public string ProtocolKind
        {
            get { return _protocolKind; }
            set { _protocolKind = value; }
        }

        /// <summary>
        /// This attribute defines if technical reason codes which are sent as NRCs by software that has been transferred into/to boot shall be mapped to RCR-RP or not.
        /// 
        /// TRUE if RCR-RP shall be used in this case for all NRCs (the complete range of reserved by OEM within 0x21 up to 0x7F).
        /// 
        /// FALSE if the reason coded transmitted with NRCs by the relevant functional unit shall not be mapped. </summary>
        public IBooleanValueVariationPoint SendRespPendOnTransToBoot
        {
            get { return _sendRespPendOnTransToBoot; }
            set
            {
                _sendRespPendOnTransToBoot = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This attribute defines the services which are supported by the transport protocol selected by this ProtocolRef.
        /// </summary>
        public IDiagnosticServiceTableRefConditionalCollection ServiceTables
        {
            get
            {
                if (_serviceTables == null)
                {
                    _serviceTables = new DiagnosticServiceTableRefConditionalCollection(this);
                }
                return _serviceTables;
            }
        }

        /// <summary>
        /// Children are searched in a fixed order: inherited description, admin data, introduction
        /// and annotations first, then this class's own properties. When two children share a short
        /// name, the earlier one is returned. Priority and SendRespPendOnTransToBoot are not
        /// searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundChild;

                if (Desc != null)
                {
                    foundChild = Desc[shortName];
                    if (foundChild != null)
                    {
                        return foundChild;
                    }
                }

                if (AdminData != null)
                {
                    foundChild = AdminData[shortName];
                    if (foundChild != null)
                    {
                        return foundChild;
                    }
                }

                if (Introduction != null)
                {
                    foundChild = Introduction[shortName];
                    if (foundChild != null)
                    {
                        return foundChild;
                    }
                }

                // Annotations has no null check because it is read as a collection and treated as
                // always present.
                foundChild = Annotations[shortName];
                if (foundChild != null)
                {
                    return foundChild;
                }

                if (VariationPoint != null)
                {
                    foundChild = VariationPoint[shortName];
                    if (foundChild != null)
                    {
                        return foundChild;
                    }
                }

                // Reading DiagnosticConnections here may create its empty collection as a side
                // effect of a lookup.
                foundChild = DiagnosticConnections[shortName];
                if (foundChild != null)
                {
                    return foundChild;
                }

                foundChild = ServiceTables[shortName];
                if (foundChild != null)
                {
                    return foundChild;
                }
                // Null means no child with that short name exists at this level.
                return null;
            }
        }

        /// <summary>
        /// Creates an instance of object "VariationPoint" as a child of this object and returns it. The recommended naming for this instance is "VariationPoint".
        /// </summary>
        /// <returns>The instantiated object of type "VariationPoint". If the object could not be instantiated, null will be returned.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The setter also makes this object the new child's parent. Any previous
            // VariationPoint is replaced without being deleted.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates an instance of object "PositiveIntegerValueVariationPoint" as a child of this object and returns it. The recommended naming for this instance is "Priority".
        /// </summary>
        /// <returns>The instantiated object of type "PositiveIntegerValueVariationPoint". If the object could not be instantiated, null will be returned.</returns>
        public IPositiveIntegerValueVariationPoint CreatePriority()
        {
            Priority = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return Priority;
        }

        /// <summary>
        /// Creates an instance of object "BooleanValueVariationPoint" as a child of this object and returns it. The recommended naming for this instance is "SendRespPendOnTransToBoot".
        /// </summary>
        /// <returns>The instantiated object of type "BooleanValueVariationPoint". If the object could not be instantiated, null will be returned.</returns>
        public IBooleanValueVariationPoint CreateSendRespPendOnTransToBoot()
        {
            SendRespPendOnTransToBoot = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return SendRespPendOnTransToBoot;
        }

        /// <summary>
        /// Calls a visitor his Visit method.
        /// </summary>
        /// <param name="visitor">A visitor implementating the <see cref="IVisitor"/> interface.</param>
        /// <param name="role">Determines how the current instance is referenced by its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            //Stop visiting if child has been marked as deleted:
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered once at the end, so every
            // child sees the same depth. Example: with MaxLevel 0, this object is visited at level
            // 0, the level becomes 1, and no child is visited.
            visitor.CurrentLevel++;
            // Each child is guarded separately so that a visitor may change CurrentLevel or
            // MaxLevel inside a Visit call and still have the following children honour it.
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
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading the collection property here creates an empty collection on first use,
                // so the count check never meets null.
                if (DiagnosticConnections.Count > 0)
                {
                    DiagnosticConnections.AcceptVisitor(visitor, "DiagnosticConnections");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Priority != null)
                {
                    Priority.AcceptVisitor(visitor, "Priority");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SendRespPendOnTransToBoot != null)
                {
                    SendRespPendOnTransToBoot.AcceptVisitor(visitor, "SendRespPendOnTransToBoot");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ServiceTables.Count > 0)
                {
                    ServiceTables.AcceptVisitor(visitor, "ServiceTables");
                }
            }
            // Must run even when no child was visited, or the depth seen by sibling objects would
            // drift upward by one.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor containing all information about this type of object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once and cached in a static field; the build is not locked, so two
                    // threads reading at the same time may each build one, and the last to finish
                    // is the one kept.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticProtocol));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-PROTOCOL";
                    _typeDescriptor.QualifiedName = "DiagnosticProtocol";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a diagnostic protocol.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticProtocols";

                    // The base descriptor must be ready here, since the base type's properties are
                    // found through it.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticProtocolHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name; each name
                    // must exist in that helper's table, or the indexer fails while the descriptor
                    // is being built.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[nameof(VariationPoint)]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticProtocolHelper.TypeDescriptor.PropertyDescriptors[nameof(DiagnosticConnections)]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticProtocolHelper.TypeDescriptor.PropertyDescriptors[nameof(Priority)]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticProtocolHelper.TypeDescriptor.PropertyDescriptors[nameof(ProtocolKind)]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticProtocolHelper.TypeDescriptor.PropertyDescriptors[nameof(SendRespPendOnTransToBoot)]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticProtocolHelper.TypeDescriptor.PropertyDescriptors[nameof(ServiceTables)]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor containing all information about this type of object.
        /// </summary>
        /// <returns>The type descriptor containing all information about this type of object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the property which value shall be retrieved.</param>
        /// <param name="found">Indicates if the property with the given name exists.</param>
        /// <returns>if parameter found equals true, the value of the property. If parameter found equals false, null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are asked first, so a base class property with the same name
            // shadows the ones here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == nameof(VariationPoint))
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == nameof(DiagnosticConnections))
            {
                found = true;
                return DiagnosticConnections;
            }
            if (propertyName == nameof(Priority))
            {
                found = true;
                return Priority;
            }
            if (propertyName == nameof(ProtocolKind))
            {
                found = true;
                return ProtocolKind;
            }
            if (propertyName == nameof(SendRespPendOnTransToBoot))
            {
                found = true;
                return SendRespPendOnTransToBoot;
            }
            if (propertyName == nameof(ServiceTables))
            {
                found = true;
                return ServiceTables;
            }
            // Also resets found, which the base call may have left set to any value.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property with the given name to the given value. Also sets the common property <see cref="IAutosarObjectBase.ParentElement"/> on the corresponding parent object that contains that property.
        /// </summary>
        /// <param name="propertyName">Name of the property whose value shall be set.</param>
        /// <param name="value">Value to be set for the property.</param>
        /// <returns>True if the property value has been set, false if the specified property does not exist.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are tried first, so a name defined in the base class is never
            // handled by the branches below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == nameof(VariationPoint))
            {
                // A value of the wrong type becomes null through the cast and clears the property;
                // the method still reports true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == nameof(DiagnosticConnections))
            {
                // The collection is cleared and refilled, so the new content replaces the old
                // content rather than being merged with it.
                DiagnosticConnections.Clear();
                foreach (IDiagnosticConnectionRefConditional item in (value as IEnumerable<IDiagnosticConnectionRefConditional>))
                {
                    DiagnosticConnections.Add(item);
                }
                return true;
            }
            if (propertyName == nameof(Priority))
            {
                Priority = value as IPositiveIntegerValueVariationPoint;
                return true;
            }
            if (propertyName == nameof(ProtocolKind))
            {
                ProtocolKind = value as string;
                return true;
            }
            if (propertyName == nameof(SendRespPendOnTransToBoot))
            {
                SendRespPendOnTransToBoot = value as IBooleanValueVariationPoint;
                return true;
            }
            if (propertyName == nameof(ServiceTables))
            {
                ServiceTables.Clear();
                foreach (IDiagnosticServiceTableRefConditional item in (value as IEnumerable<IDiagnosticServiceTableRefConditional>))
                {
                    ServiceTables.Add(item);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes a child element from the internal collection without checking whether it was actually contained by the collection or this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. If the object is null, all child objects having its IsDeleted propety set to true will be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            //Call DeleteChild in referenced objects with their IsDeleted property set to true:
            if (objectToBeDeleted != null)
            {
                // The object's own deleted descendants are removed before it is itself flagged, so
                // a later traversal finds none of them still attached.
                objectToBeDeleted.DeleteChild(null);
                // Flagging the object makes AcceptVisitor return at once for it, even if some
                // other holder still refers to it.
                objectToBeDeleted.IsDeleted = true;
            }
            //Shortcut used when using rules for automatically deleting elements:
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
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The cast gives null for an object that is not a connection reference, so Contains is
            // asked about null rather than throwing.
            if (objectToBeDeleted == null || DiagnosticConnections.Contains(objectToBeDeleted as IDiagnosticConnectionRefConditional))
            {
                DiagnosticConnections.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Priority == objectToBeDeleted)
            {
                Priority = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SendRespPendOnTransToBoot == objectToBeDeleted)
            {
                SendRespPendOnTransToBoot = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ServiceTables.Contains(objectToBeDeleted as IDiagnosticServiceTableRefConditional))
            {
                ServiceTables.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a non-null object matches none of the properties or collections
            // checked above, so an object owned by another parent is rejected here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes element information into XML format.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter from where to write.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Child elements are written in a fixed sequence after the inherited ones;
            // ReadElementsFromXml expects exactly this order, so the two must change together.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all, so it reads back as an empty
            // collection.
            if (DiagnosticConnections.Count > 0)
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DiagnosticConnectionRefConditional item in DiagnosticConnections)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-CONNECTION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (Priority != null)
            {
                xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Priority).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Checks the field so that an empty ProtocolKind still writes an empty element, while
            // null writes nothing.
            if (_protocolKind != null)
            {
                xmlWriter.WriteStartElement("PROTOCOL-KIND", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ProtocolKind);
                xmlWriter.WriteEndElement();
            }
            if (SendRespPendOnTransToBoot != null)
            {
                xmlWriter.WriteStartElement("SEND-RESP-PEND-ON-TRANS-TO-BOOT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SendRespPendOnTransToBoot).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ServiceTables.Count > 0)
            {
                xmlWriter.WriteStartElement("SERVICE-TABLES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DiagnosticServiceTableRefConditional item in ServiceTables)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads element information from XML format.
        /// </summary>
        /// <param name="xmlReader">XmlReader from where to read.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is order-sensitive: each block only looks at the current node, so an element
            // that appears out of sequence is not consumed by its block.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The Create method already assigns the property, so this assignment sets the same
                // instance again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves past the end of the child element so the next block sees the following
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-CONNECTIONS")
            {
                // A self-closing wrapper has no end tag, so the inner loop is skipped and only the
                // single Read below is needed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Ends only on the matching end tag; every other node goes to the
                    // unexpected-node handler, which is relied on to move the reader forward.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-CONNECTION-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)DiagnosticConnections.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DIAGNOSTIC-CONNECTIONS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAGNOSTIC-CONNECTIONS");
                        }
                    }
                }
                // Steps past the end tag, or past the self-closing tag when the element was empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
            {
                Priority = CreatePriority();
                ((IXmlFormat)Priority).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Confirms the reader sits on a text node before its content is read as a
                    // string.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-KIND");
                    // Reading the content leaves the reader on the closing tag, which the Read
                    // below then passes.
                    ProtocolKind = xmlReader.ReadContentAsString();
                }
                // For an empty element ProtocolKind keeps its previous value.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEND-RESP-PEND-ON-TRANS-TO-BOOT")
            {
                SendRespPendOnTransToBoot = CreateSendRespPendOnTransToBoot();
                ((IXmlFormat)SendRespPendOnTransToBoot).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-TABLES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)ServiceTables.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-TABLES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-TABLES");
                        }
                    }
                }
                xmlReader.Read();
            }
        }

    }
}
