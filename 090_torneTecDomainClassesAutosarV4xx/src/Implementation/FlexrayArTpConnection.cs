/*
 * Models one connection element as a node in an object tree that can be visited, read from and
 * written to XML, and read or set by property name. Child reference objects are created on first
 * access with this element as parent, so their getters never return null. Ident is the only single
 * child that can be assigned, and its setter links the new value back to this element.
 * ConnectionPrioPdus is kept as text and checked when set; a failed check only reports to the
 * validator and the value is still stored. XML elements are written in one fixed order, and
 * reading expects that same order, taking each optional element only when the reader is on it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Property names used in GetPropertyValue, SetPropertyValue, TypeDescriptor and the XML
    /// methods must agree, since reflection-style access and serialization each match on them
    /// separately.
    /// </summary>
    public class FlexrayArTpConnection : AutosarObject, IFlexrayArTpConnection
    {
        /// <summary>
        /// The only child that the short-name indexer and CreateIdent deal with.
        /// </summary>
        private ITpConnectionIdent _ident;
        /// <summary>
        /// Raw text, null when absent; null suppresses the CONNECTION-PRIO-PDUS element on write,
        /// while an empty string still writes an empty element.
        /// </summary>
        private string _connectionPrioPdus;
        /// <summary>
        /// This and the other reference fields below stay null until their getter first runs, which
        /// then creates them with this element as parent.
        /// </summary>
        private IIPduObjectRef _directTpSduRef;
        private INPduObjectRef _flowControlPduRef;
        private ITpAddressObjectRef _multicastRef;
        private IIPduObjectRef _reversedTpSduRef;
        private IFlexrayArTpNodeObjectRef _sourceRef;
        private IFlexrayArTpNodeObjectRefCollection _targetRefs;
        private INPduObjectRefCollection _transmitPduRefs;
        /// <summary>
        /// Leaves the parent unset; adding the element to a FlexrayArTpConnectionCollection sets
        /// ParentElement afterwards.
        /// </summary>
        public FlexrayArTpConnection()
        {
        }

        public FlexrayArTpConnection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ITpConnectionIdent Ident
        {
            get
            {
                return _ident;
            }

            // Linking the value back makes ancestor lookups from the Ident reach this connection;
            // assigning null only clears the field.
            set
            {
                _ident = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public string ConnectionPrioPdus
        {
            get
            {
                return _connectionPrioPdus;
            }

            set
            {
                // When the check fails, the message path is the ElementPath of the nearest
                // referrable ancestor plus "/.../"; with no such ancestor the null-conditional
                // yields null and the path is just "/.../".
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ConnectionPrioPdus", value));
                }
                // Stored even after a failed check, so text that failed validation is still
                // written back out by WriteElementsAsXml.
                _connectionPrioPdus = value;
            }
        }

        public IIPduObjectRef DirectTpSduRef
        {
            get
            {
                // Any first read creates the object, including reads from AcceptVisitor,
                // WriteElementsAsXml and GetPropertyValue, so merely visiting or saving
                // materializes every single reference.
                if (_directTpSduRef == null)
                {
                    _directTpSduRef = new IPduObjectRef(this);
                }
                return _directTpSduRef;
            }
        }

        public INPduObjectRef FlowControlPduRef
        {
            get
            {
                if (_flowControlPduRef == null)
                {
                    _flowControlPduRef = new NPduObjectRef(this);
                }
                return _flowControlPduRef;
            }
        }

        public ITpAddressObjectRef MulticastRef
        {
            get
            {
                if (_multicastRef == null)
                {
                    _multicastRef = new TpAddressObjectRef(this);
                }
                return _multicastRef;
            }
        }

        public IIPduObjectRef ReversedTpSduRef
        {
            get
            {
                if (_reversedTpSduRef == null)
                {
                    _reversedTpSduRef = new IPduObjectRef(this);
                }
                return _reversedTpSduRef;
            }
        }

        public IFlexrayArTpNodeObjectRef SourceRef
        {
            get
            {
                if (_sourceRef == null)
                {
                    _sourceRef = new FlexrayArTpNodeObjectRef(this);
                }
                return _sourceRef;
            }
        }

        public IFlexrayArTpNodeObjectRefCollection TargetRefs
        {
            get
            {
                if (_targetRefs == null)
                {
                    _targetRefs = new FlexrayArTpNodeObjectRefCollection(this);
                }
                return _targetRefs;
            }
        }

        public INPduObjectRefCollection TransmitPduRefs
        {
            get
            {
                if (_transmitPduRefs == null)
                {
                    _transmitPduRefs = new NPduObjectRefCollection(this);
                }
                return _transmitPduRefs;
            }
        }

        /// <summary>
        /// Resolves only the Ident; any other name, or a missing Ident, yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (Ident != null && Ident.ShortName == shortName)
                {
                    return Ident;
                }

                return null;
            }
        }

        /// <summary>
        /// Goes through the Ident setter, so any previous Ident is replaced and the new one is
        /// parented to this element.
        /// </summary>
        public ITpConnectionIdent CreateIdent()
        {
            Ident = V4xxMain.Factory.CreateTpConnectionIdent();
            return Ident;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element skips itself and its whole subtree.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // Children are visited one level deeper. For example, with CurrentLevel 0 and MaxLevel
            // 0 the level becomes 1, every check below fails, and only this element itself is
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Ident != null)
                {
                    Ident.AcceptVisitor(visitor, "Ident");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading the property creates the reference if absent, so each single reference
                // is visited even when it points nowhere.
                if (DirectTpSduRef != null)
                {
                    DirectTpSduRef.AcceptVisitor(visitor, "DirectTpSduRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (FlowControlPduRef != null)
                {
                    FlowControlPduRef.AcceptVisitor(visitor, "FlowControlPduRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (MulticastRef != null)
                {
                    MulticastRef.AcceptVisitor(visitor, "MulticastRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ReversedTpSduRef != null)
                {
                    ReversedTpSduRef.AcceptVisitor(visitor, "ReversedTpSduRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SourceRef != null)
                {
                    SourceRef.AcceptVisitor(visitor, "SourceRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when they hold entries.
                if (TargetRefs.Count > 0)
                {
                    TargetRefs.AcceptVisitor(visitor, "TargetRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TransmitPduRefs.Count > 0)
                {
                    TransmitPduRefs.AcceptVisitor(visitor, "TransmitPduRefs");
                }
            }

            // Restores the level so that siblings of this element are compared against the same
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by all instances and built on first access of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayArTpConnection));
                    _typeDescriptor.XsdName = "FLEXRAY-AR-TP-CONNECTION";
                    _typeDescriptor.QualifiedName = "FlexrayArTpConnection";
                    _typeDescriptor.Description = @"A connection within a channel identifies the sender and the receiver of this particular communication. The FlexRay Autosar Tp module routes a Pdu through this connection.";
                    // Links to the base descriptor so that inherited properties are described
                    // through it rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayArTpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Ident is taken from the common connection interface's descriptor; all other
                    // properties come from the FlexRay-specific one. The order follows the XML
                    // element order.
                    _typeDescriptor.PropertyDescriptors.Add(ITpConnectionHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpConnectionHelper.TypeDescriptor.PropertyDescriptors["ConnectionPrioPdus"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpConnectionHelper.TypeDescriptor.PropertyDescriptors["DirectTpSduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpConnectionHelper.TypeDescriptor.PropertyDescriptors["FlowControlPduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpConnectionHelper.TypeDescriptor.PropertyDescriptors["MulticastRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpConnectionHelper.TypeDescriptor.PropertyDescriptors["ReversedTpSduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpConnectionHelper.TypeDescriptor.PropertyDescriptors["SourceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TargetRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TransmitPduRefs"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, so base properties take precedence over same-named ones
        /// here; an unknown name sets found to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }
            if (propertyName == "Ident")
            {
                found = true;
                return Ident;
            }
            if (propertyName == "ConnectionPrioPdus")
            {
                found = true;
                return ConnectionPrioPdus;
            }
            if (propertyName == "DirectTpSduRef")
            {
                found = true;
                // Reading a single reference this way also creates it if absent.
                return DirectTpSduRef;
            }
            if (propertyName == "FlowControlPduRef")
            {
                found = true;
                return FlowControlPduRef;
            }
            if (propertyName == "MulticastRef")
            {
                found = true;
                return MulticastRef;
            }
            if (propertyName == "ReversedTpSduRef")
            {
                found = true;
                return ReversedTpSduRef;
            }
            if (propertyName == "SourceRef")
            {
                found = true;
                return SourceRef;
            }
            if (propertyName == "TargetRefs")
            {
                found = true;
                return TargetRefs;
            }
            if (propertyName == "TransmitPduRefs")
            {
                found = true;
                return TransmitPduRefs;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled here or in the base class, and false for unknown
        /// names.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Ident")
            {
                // The as cast turns a value of another type into null, which clears Ident instead
                // of throwing.
                Ident = value as ITpConnectionIdent;
                return true;
            }
            if (propertyName == "ConnectionPrioPdus")
            {
                // Goes through the property setter, so the integer-facet check and its validator
                // message still apply.
                ConnectionPrioPdus = value as string;
                return true;
            }
            if (propertyName == "DirectTpSduRef")
            {
                // The single reference objects are fixed per element; they can only be changed
                // through the object their getter returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayArTpConnection.DirectTpSduRef' is readonly.");
            }
            if (propertyName == "FlowControlPduRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayArTpConnection.FlowControlPduRef' is readonly.");
            }
            if (propertyName == "MulticastRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayArTpConnection.MulticastRef' is readonly.");
            }
            if (propertyName == "ReversedTpSduRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayArTpConnection.ReversedTpSduRef' is readonly.");
            }
            if (propertyName == "SourceRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayArTpConnection.SourceRef' is readonly.");
            }
            if (propertyName == "TargetRefs")
            {
                // Replaces the whole contents. A value that is not a sequence of this element type
                // makes the foreach throw NullReferenceException after the collection has already
                // been cleared.
                TargetRefs.Clear();
                foreach (var o in value as System.Collections.Generic.IEnumerable<IFlexrayArTpNodeObjectRef>)
                {
                    TargetRefs.Add(o);
                }
                return true;
            }
            if (propertyName == "TransmitPduRefs")
            {
                TransmitPduRefs.Clear();
                foreach (var o in value as System.Collections.Generic.IEnumerable<INPduObjectRef>)
                {
                    TransmitPduRefs.Add(o);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ident and the entries of TargetRefs and TransmitPduRefs are the only children that this element can delete.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own children are deleted first and the object is marked deleted before
            // membership is checked, so a non-child is still marked deleted when the exception
            // below is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means delete everything: both collections receive DeleteChild(null)
            // and then Ident is cleared. A non-null argument returns as soon as one container
            // holds it.
            if (objectToBeDeleted == null || TargetRefs.Contains(objectToBeDeleted as IFlexrayArTpNodeObjectRef))
            {
                TargetRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TransmitPduRefs.Contains(objectToBeDeleted as INPduObjectRef))
            {
                TransmitPduRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Ident == objectToBeDeleted)
            {
                Ident = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written before this element's own, matching the order
            // ReadElementsFromXml consumes them.
            base.WriteElementsAsXml(xmlWriter);
            if (Ident != null)
            {
                xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
                Ident.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Uses the field so that only a real null, not an empty string, leaves the element
            // out.
            if (_connectionPrioPdus != null)
            {
                xmlWriter.WriteStartElement("CONNECTION-PRIO-PDUS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ConnectionPrioPdus);
                xmlWriter.WriteEndElement();
            }
            // A reference whose TargetPath is null or empty is omitted, so the references the
            // getters create but nobody fills in produce no XML.
            if (DirectTpSduRef != null && !string.IsNullOrEmpty(DirectTpSduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIRECT-TP-SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                DirectTpSduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (FlowControlPduRef != null && !string.IsNullOrEmpty(FlowControlPduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FLOW-CONTROL-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                FlowControlPduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (MulticastRef != null && !string.IsNullOrEmpty(MulticastRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MULTICAST-REF", XmlFormatHelpers.ArNamespaceUrl);
                MulticastRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ReversedTpSduRef != null && !string.IsNullOrEmpty(ReversedTpSduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REVERSED-TP-SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                ReversedTpSduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SourceRef != null && !string.IsNullOrEmpty(SourceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                SourceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each collection is wrapped in a plural element with one singular element per entry;
            // an empty collection writes nothing at all.
            if (TargetRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TARGET-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var o in TargetRefs)
                {
                    xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.ArNamespaceUrl);
                    o.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (TransmitPduRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TRANSMIT-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var o in TransmitPduRefs)
                {
                    xmlWriter.WriteStartElement("TRANSMIT-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                    o.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Elements must appear in this order; one that arrives out of order is not consumed
            // here and remains where the reader stopped.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IDENT")
            {
                // CreateIdent already assigns Ident, so the assignment stores the same object
                // again.
                Ident = CreateIdent();
                Ident.ReadFromXml(xmlReader);
                // Steps past the IDENT end tag so that the next check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONNECTION-PRIO-PDUS")
            {
                // A self-closing element leaves ConnectionPrioPdus unchanged, which is null on a
                // newly created object.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONNECTION-PRIO-PDUS");
                    // Assigned through the property, so the integer-facet check runs on loaded
                    // text as well.
                    ConnectionPrioPdus = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the element itself when it is self-closing.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIRECT-TP-SDU-REF")
            {
                // The reference is created on first access and then filled from the element.
                DirectTpSduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FLOW-CONTROL-PDU-REF")
            {
                FlowControlPduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MULTICAST-REF")
            {
                MulticastRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REVERSED-TP-SDU-REF")
            {
                ReversedTpSduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SOURCE-REF")
            {
                SourceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the matching end tag. HandleUnexpectedXmlNode must move the
                    // reader on, or this loop would not end.
                    while (!(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TARGET-REFS"))
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-REF")
                        {
                            // AddNew creates a parented entry that is then filled from the current
                            // element.
                            TargetRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TARGET-REFS");
                        }
                    }
                }
                // Steps past the end tag, or past the element itself when it is self-closing.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRANSMIT-PDU-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (!(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TRANSMIT-PDU-REFS"))
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRANSMIT-PDU-REF")
                        {
                            // Same scheme as TARGET-REFS, using TRANSMIT-PDU-REF entries.
                            TransmitPduRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSMIT-PDU-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
        }
    }
}
