/*
 * Models a user-defined physical channel in an AUTOSAR V4 object tree: it holds child collections
 * for communication connectors, frame, I-signal and PDU triggerings and managed channel
 * references, plus an optional variation point, on top of the inherited identifiable parts. Each
 * collection is created on first access through its property with the channel as owner, so the
 * members use the properties rather than the backing fields. The same parts feed name lookup,
 * depth-limited visitor traversal, property access by name, recursive child deletion and XML
 * writing and reading. Writing and reading handle the parts in one fixed order after the base
 * class has handled its own elements, so a document is read back only when its elements appear in
 * that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Every override either calls the AutosarIdentifiableObject version first (property access,
    /// XML) or handles the inherited parts such as Desc, AdminData and Annotations itself (indexer,
    /// visitor, deletion).
    /// </summary>
    public class UserDefinedPhysicalChannel : AutosarIdentifiableObject, IUserDefinedPhysicalChannel
    {
        /// <summary>
        /// Collection backing fields stay null until the matching property getter first runs; code
        /// in this class reads them only through those getters.
        /// </summary>
        private ICommunicationConnectorRefConditionalCollection _commConnectors;
        private IPhysicalChannel_FrameTriggeringsCollection _frameTriggerings;
        private IISignalTriggeringCollection _iSignalTriggerings;
        private IPhysicalChannelObjectRefCollection _managedPhysicalChannelRefs;
        private IPduTriggeringCollection _pduTriggerings;
        /// <summary>
        /// Unlike the collections, the variation point is never created on demand; it stays null
        /// until it is assigned or CreateVariationPoint is called.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region implementation of IAutosarObjectBase interface
        /// <summary>
        /// Searches the children in a fixed order and returns the first non-null match, so when two
        /// children share a short name the earlier one wins: a frame triggering named "A" hides a
        /// PDU triggering also named "A".
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Collections are queried without a null check because their getters create them
                // when missing.
                result = FrameTriggerings[shortName];
                if (result != null) return result;
                result = ISignalTriggerings[shortName];
                if (result != null) return result;
                result = PduTriggerings[shortName];
                if (result != null) return result;
                // Single-valued parts may be null, so each one is queried only when present.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null) return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null) return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null) return result;
                }
                result = Annotations[shortName];
                if (result != null) return result;
                result = CommConnectors[shortName];
                if (result != null) return result;
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null) return result;
                }
                // Nothing matched, so the result is null.
                return default(IAutosarReferrableObject);
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh factory object; because it goes
        /// through the setter, the new object gets this channel as its parent, and the stored
        /// instance is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Visits this element first, then its children one level deeper; each child is visited
        /// only while CurrentLevel &lt;= MaxLevel, and empty collections and null parts are
        /// skipped. For example, with MaxLevel 0 and a visitor entering at level 0, this element is
        /// visited, the level rises to 1, and every child test fails.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, before the visitor
            // sees it.
            if (IsDeleted == true) return;
            visitor.Visit(this, role);
            // The increment places the children one level below this element; the role string
            // passed with each child names the property that holds it.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && CommConnectors.Count > 0) CommConnectors.AcceptVisitor(visitor, "CommConnectors");
            if (visitor.CurrentLevel <= visitor.MaxLevel && FrameTriggerings.Count > 0) FrameTriggerings.AcceptVisitor(visitor, "FrameTriggerings");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ISignalTriggerings.Count > 0) ISignalTriggerings.AcceptVisitor(visitor, "ISignalTriggerings");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ManagedPhysicalChannelRefs.Count > 0) ManagedPhysicalChannelRefs.AcceptVisitor(visitor, "ManagedPhysicalChannelRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && PduTriggerings.Count > 0) PduTriggerings.AcceptVisitor(visitor, "PduTriggerings");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // Restores the level the caller had, so siblings visited after this element are not
            // treated as one level deeper.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Builds the type metadata lazily; XsdName matches the element name used for this type in
        /// XML, and BaseTypeDescriptor links the metadata of the inherited parts.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(UserDefinedPhysicalChannel));
                    _typeDescriptor.XsdName = "USER-DEFINED-PHYSICAL-CHANNEL";
                    _typeDescriptor.QualifiedName = "UserDefinedPhysicalChannel";
                    _typeDescriptor.Description = "This element allows the modeling of arbitrary Physical Channels.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface the class realizes, each by the descriptor of its
                    // helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the six properties added beyond the base are listed, reusing the
                    // descriptors from the interface helpers under the same names that
                    // GetPropertyValue and SetPropertyValue match.
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["CommConnectors"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["FrameTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ISignalTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ManagedPhysicalChannelRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["PduTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                };
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor, so every instance shares one metadata object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class gets the first chance; if it sets found, its value is returned unchanged.
        /// Otherwise the name is matched by exact, case-sensitive string comparison.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propValue = base.GetPropertyValue(propertyName, ref found);
            if (found == true) return propValue;
            if (propertyName == "CommConnectors")
            {
                found = true;
                // The live collection instance is returned, so changes made to it by the caller
                // change this channel.
                return CommConnectors;
            }
            if (propertyName == "FrameTriggerings")
            {
                found = true;
                return FrameTriggerings;
            }
            if (propertyName == "ISignalTriggerings")
            {
                found = true;
                return ISignalTriggerings;
            }
            if (propertyName == "ManagedPhysicalChannelRefs")
            {
                found = true;
                return ManagedPhysicalChannelRefs;
            }
            if (propertyName == "PduTriggerings")
            {
                found = true;
                return PduTriggerings;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                // May return null with found set to true, so callers must read found and not the
                // result to tell a missing variation point from an unknown name.
                return VariationPoint;
            }
            // Unknown names give found == false and a null result.
            found = false;
            return default(object);
        }

        /// <summary>
        /// Collection properties are filled in place: the existing collection is cleared and
        /// refilled from the enumerable given, so the collection object stays the same. A name that
        /// matches nothing returns false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base; only names it does not claim reach the
            // checks below.
            if (base.SetPropertyValue(propertyName, value) == true) return true;
            if (propertyName == "CommConnectors")
            {
                CommConnectors.Clear();
                // Items are added one at a time in the order the source enumerates them, so that
                // order is kept in the collection.
                foreach (ICommunicationConnectorRefConditional item in (value as IEnumerable<ICommunicationConnectorRefConditional>))
                {
                    CommConnectors.Add(item);
                }
                return true;
            }
            if (propertyName == "FrameTriggerings")
            {
                FrameTriggerings.Clear();
                foreach (IPhysicalChannel_FrameTriggering item in (value as IEnumerable<IPhysicalChannel_FrameTriggering>))
                {
                    FrameTriggerings.Add(item);
                }
                return true;
            }
            if (propertyName == "ISignalTriggerings")
            {
                ISignalTriggerings.Clear();
                foreach (IISignalTriggering item in (value as IEnumerable<IISignalTriggering>))
                {
                    ISignalTriggerings.Add(item);
                }
                return true;
            }
            if (propertyName == "ManagedPhysicalChannelRefs")
            {
                ManagedPhysicalChannelRefs.Clear();
                foreach (IPhysicalChannelObjectRef item in (value as IEnumerable<IPhysicalChannelObjectRef>))
                {
                    ManagedPhysicalChannelRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "PduTriggerings")
            {
                PduTriggerings.Clear();
                foreach (IPduTriggering item in (value as IEnumerable<IPduTriggering>))
                {
                    PduTriggerings.Add(item);
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point; the setter gives a non-null value this channel as its parent.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            // False tells the caller that neither the base nor this class knows the name.
            return false;
        }

        /// <summary>
        /// Before detaching, the object's own subtree is cleared and the object is marked deleted;
        /// then the parts are checked in a fixed order and the first one holding it removes it. If
        /// no part holds it, ArgumentOutOfRangeException is thrown, after the subtree has already
        /// been cleared and the flag set.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null to the child's DeleteChild clears its entire subtree before it is
                // detached here.
                objectToBeDeleted.DeleteChild(null);
                // IsDeleted is the flag AcceptVisitor tests to skip an element.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) == true)
            {
                // Collections remove the child themselves; with a null argument the collection is
                // asked to clear all of its children.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued parts are matched by reference identity and removed by setting them to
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
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation) == true)
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Containment is tested through an as cast, so an object of an unrelated type is
            // checked against a null item and the search moves on to the next part.
            if (objectToBeDeleted == null || CommConnectors.Contains(objectToBeDeleted as ICommunicationConnectorRefConditional) == true)
            {
                CommConnectors.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || FrameTriggerings.Contains(objectToBeDeleted as IPhysicalChannel_FrameTriggering) == true)
            {
                FrameTriggerings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ISignalTriggerings.Contains(objectToBeDeleted as IISignalTriggering) == true)
            {
                ISignalTriggerings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || PduTriggerings.Contains(objectToBeDeleted as IPduTriggering) == true)
            {
                PduTriggerings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ManagedPhysicalChannelRefs.Contains(objectToBeDeleted as IPhysicalChannelObjectRef) == true)
            {
                ManagedPhysicalChannelRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                // This return is unconditional, so a null argument ends here after every part has
                // been cleared and never reaches the throw.
                return;
            }
            // Reached only when a non-null object was held by none of the parts.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }


        /// <summary>
        /// Writes the inherited elements first, then each part inside a wrapper element in the
        /// AUTOSAR namespace; an empty collection or a null variation point is left out entirely
        /// instead of being written as an empty wrapper.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (CommConnectors.Count > 0)
            {
                xmlWriter.WriteStartElement("COMM-CONNECTORS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ICommunicationConnectorRefConditional> enumerator = CommConnectors.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires the concrete CommunicationConnectorRefConditional class;
                    // any other implementation of the interface throws InvalidCastException.
                    CommunicationConnectorRefConditional item = (CommunicationConnectorRefConditional)enumerator.Current;
                    xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF-CONDITIONAL", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                };
                xmlWriter.WriteEndElement();
            };
            if (FrameTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("FRAME-TRIGGERINGS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IPhysicalChannel_FrameTriggering> enumerator = FrameTriggerings.GetEnumerator();
                // Frame triggerings are written in list order, each tag picked from the item's
                // runtime type: every inner loop writes a run of consecutive items of one kind.
                // For example, with CAN, CAN, LIN, CAN, the first pass writes two CAN items, skips
                // the Ethernet and FlexRay loops and writes one LIN item; the second pass writes
                // the last CAN item and MoveNext returns false.
                bool moveToNext = enumerator.MoveNext();
                while (moveToNext)
                {
                    // Reset so the outer loop ends unless one of the inner loops advances the
                    // enumerator during this pass.
                    moveToNext = false;
                    while (enumerator.Current is ICanFrameTriggering)
                    {
                        ICanFrameTriggering item = (ICanFrameTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("CAN-FRAME-TRIGGERING", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IEthernetFrameTriggering)
                    {
                        IEthernetFrameTriggering item = (IEthernetFrameTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("ETHERNET-FRAME-TRIGGERING", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IFlexrayFrameTriggering)
                    {
                        IFlexrayFrameTriggering item = (IFlexrayFrameTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("FLEXRAY-FRAME-TRIGGERING", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ILinFrameTriggering)
                    {
                        ILinFrameTriggering item = (ILinFrameTriggering)enumerator.Current;
                        xmlWriter.WriteStartElement("LIN-FRAME-TRIGGERING", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNext = enumerator.MoveNext();
                    }
                };
                xmlWriter.WriteEndElement();
            };
            if (ISignalTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IISignalTriggering> enumerator = ISignalTriggerings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires the concrete ISignalTriggering class, not just the
                    // interface.
                    ISignalTriggering item = (ISignalTriggering)enumerator.Current;
                    xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                };
                xmlWriter.WriteEndElement();
            };
            if (ManagedPhysicalChannelRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("MANAGED-PHYSICAL-CHANNEL-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IPhysicalChannelObjectRef> enumerator = ManagedPhysicalChannelRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // References are written through the interface, with no cast to a concrete
                    // class.
                    IPhysicalChannelObjectRef item = enumerator.Current;
                    xmlWriter.WriteStartElement("MANAGED-PHYSICAL-CHANNEL-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                };
                xmlWriter.WriteEndElement();
            };
            if (PduTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-TRIGGERINGS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IPduTriggering> enumerator = PduTriggerings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires the concrete PduTriggering class.
                    PduTriggering item = (PduTriggering)enumerator.Current;
                    xmlWriter.WriteStartElement("PDU-TRIGGERING", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                };
                xmlWriter.WriteEndElement();
            };
            if (VariationPoint != null)
            {
                // The single variation point goes directly inside one VARIATION-POINT element,
                // with no collection wrapper.
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            };
        }

        /// <summary>
        /// The base reads the inherited elements and leaves the reader on the next node. Each block
        /// below runs only when the reader stands on its wrapper element, so absent wrappers are
        /// simply skipped, but wrappers must come in this order. Each block ends with the reader
        /// past its wrapper.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMM-CONNECTORS")
            {
                // A self-closing wrapper such as <COMM-CONNECTORS/> has no children and no end
                // tag, so the inner loop is skipped and only the final Read is needed.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper's start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF-CONDITIONAL")
                        {
                            // AddNew appends a new item and the item reads its own element; the
                            // following Read moves past the node where the item's ReadFromXml left
                            // the reader.
                            CommConnectors.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && (xmlReader.LocalName == "COMM-CONNECTORS")) break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMM-CONNECTORS");
                    };
                };
                // Moves past the wrapper's end tag, or past the self-closing wrapper, onto the
                // next part's element.
                xmlReader.Read();
            };
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // The element name selects which concrete frame triggering is created,
                        // matching the four tags the writer emits.
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CAN-FRAME-TRIGGERING")
                        {
                            FrameTriggerings.AddNewCanFrameTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-FRAME-TRIGGERING")
                        {
                            FrameTriggerings.AddNewEthernetFrameTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FRAME-TRIGGERING")
                        {
                            FrameTriggerings.AddNewFlexrayFrameTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LIN-FRAME-TRIGGERING")
                        {
                            FrameTriggerings.AddNewLinFrameTriggering().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && (xmlReader.LocalName == "FRAME-TRIGGERINGS")) break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FRAME-TRIGGERINGS");
                    };
                };
                xmlReader.Read();
            };
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING")
                        {
                            ISignalTriggerings.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && (xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS")) break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-SIGNAL-TRIGGERINGS");
                    };
                };
                xmlReader.Read();
            };
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REF")
                        {
                            ManagedPhysicalChannelRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && (xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REFS")) break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MANAGED-PHYSICAL-CHANNEL-REFS");
                    };
                };
                xmlReader.Read();
            };
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING")
                        {
                            PduTriggerings.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && (xmlReader.LocalName == "PDU-TRIGGERINGS")) break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TRIGGERINGS");
                    };
                };
                xmlReader.Read();
            };
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint replaces any existing variation point and sets its parent
                // before it reads its own content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves past the node where the variation point's ReadFromXml left the reader.
                xmlReader.Read();
            };
        }
        #endregion
        
        #region constructors
        /// <summary>
        /// No collections are created here; each one appears on first access through its property.
        /// </summary>
        public UserDefinedPhysicalChannel() :
            base()
        {
        }

        /// <summary>
        /// The parent is handed to the base class.
        /// </summary>
        public UserDefinedPhysicalChannel(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        /// <summary>
        /// The short name is handed to the base class.
        /// </summary>
        public UserDefinedPhysicalChannel(string shortName) :
            base(shortName)
        {
        }
        #endregion
        
        #region IPhysicalChannel implementation
        /// <summary>
        /// Creates the collection on first access with this channel as owner and never returns
        /// null; there is no setter, so later changes, including SetPropertyValue, work on this
        /// same instance.
        /// </summary>
        public ICommunicationConnectorRefConditionalCollection CommConnectors
        {
            get
            {
                if (_commConnectors == null)
                {
                    _commConnectors = new CommunicationConnectorRefConditionalCollection(this);
                };
                return _commConnectors;
            }
        }

        /// <summary>
        /// Holds CAN, Ethernet, FlexRay and LIN frame triggerings in one collection; the XML code
        /// tells them apart by runtime type.
        /// </summary>
        public IPhysicalChannel_FrameTriggeringsCollection FrameTriggerings
        {
            get
            {
                if (_frameTriggerings == null)
                {
                    _frameTriggerings = new PhysicalChannel_FrameTriggeringsCollection(this);
                };
                return _frameTriggerings;
            }
        }

        public IISignalTriggeringCollection ISignalTriggerings
        {
            get
            {
                if (_iSignalTriggerings == null)
                {
                    _iSignalTriggerings = new ISignalTriggeringCollection(this);
                };
                return _iSignalTriggerings;
            }
        }

        public IPhysicalChannelObjectRefCollection ManagedPhysicalChannelRefs
        {
            get
            {
                if (_managedPhysicalChannelRefs == null)
                {
                    _managedPhysicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
                };
                return _managedPhysicalChannelRefs;
            }
        }

        public IPduTriggeringCollection PduTriggerings
        {
            get
            {
                if (_pduTriggerings == null)
                {
                    _pduTriggerings = new PduTriggeringCollection(this);
                };
                return _pduTriggerings;
            }
        }
        #endregion
        #region IHasVariationPoint implementation
        /// <summary>
        /// Assigning a non-null value makes this channel its ParentElement; assigning null only
        /// clears the field and leaves the old object's ParentElement unchanged.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion
    }
}
