/*
 * Models a LIN transport-protocol node as an identifiable AUTOSAR object with two lazily created
 * references, two text settings checked against facets, two optional doubles guarded by Has flags,
 * and a variation point. The same members are reached three ways: typed properties, name-based
 * GetPropertyValue and SetPropertyValue described by the static TypeDescriptor, and XML read and
 * write in one fixed element order. Each override first hands inherited members to the base class
 * and then handles this class's own members. AcceptVisitor, the short-name indexer and DeleteChild
 * walk the child objects for traversal, lookup and removal.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class LinTpNode : AutosarIdentifiableObject, ILinTpNode
    {
        /// <summary>
        /// Null until the ConnectorRef getter first runs. After that it is never reset.
        /// </summary>
        private ICommunicationConnectorObjectRef _connectorRef;
        /// <summary>
        /// Kept as raw text rather than a bool, so a value that fails the facet check can still be
        /// stored and written back.
        /// </summary>
        private string _dropNotRequestedNad;
        private string _maxNumberOfRespPendingFrames;
        /// <summary>
        /// Meaningful only while _hasP2Max is true. Clearing the flag leaves the old number here.
        /// </summary>
        private double _p2Max;
        private bool _hasP2Max;
        private double _p2Timing;
        private bool _hasP2Timing;
        private ITpAddressObjectRef _tpAddressRef;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and built on the first TypeDescriptor access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public LinTpNode()
        {
        }

        public LinTpNode(IAutosarObjectBase parent) : base(parent)
        {
        }

        public LinTpNode(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Created on first access with this node as its owner, so the getter never returns null.
        /// Touching it only creates an empty reference, and WriteElementsAsXml skips that reference
        /// while its TargetPath is empty.
        /// </summary>
        public ICommunicationConnectorObjectRef ConnectorRef
        {
            get
            {
                if (_connectorRef == null)
                {
                    _connectorRef = new CommunicationConnectorObjectRef(this);
                }
                return _connectorRef;
            }
        }

        public string DropNotRequestedNad
        {
            get { return _dropNotRequestedNad; }
            // A value that fails the boolean facet check is reported to the validator but still
            // stored, so bad input from XML is kept and flagged rather than rejected.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DropNotRequestedNad", value, null));
                }
                _dropNotRequestedNad = value;
            }
        }

        public string MaxNumberOfRespPendingFrames
        {
            get { return _maxNumberOfRespPendingFrames; }
            // Works like DropNotRequestedNad but with the integer facet check. The text is stored
            // even when the check fails.
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxNumberOfRespPendingFrames", value, null));
                }
                _maxNumberOfRespPendingFrames = value;
            }
        }

        /// <summary>
        /// The getter throws until a value has been assigned, so callers check HasP2Max first. Any
        /// assignment, including 0.0, marks the value as set.
        /// </summary>
        public double P2Max
        {
            get
            {
                if (!HasP2Max)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpNode.P2Max' failed. A value must be assigned first.");
                }
                return _p2Max;
            }
            set
            {
                _p2Max = value;
                HasP2Max = true;
            }
        }

        /// <summary>
        /// Setting false hides the value without clearing _p2Max. Setting true without assigning
        /// exposes whatever was last stored, which is 0.0 on a new node.
        /// </summary>
        public bool HasP2Max
        {
            get { return _hasP2Max; }
            set { _hasP2Max = value; }
        }

        /// <summary>
        /// Follows the same optional pattern as P2Max and uses the HasP2Timing flag.
        /// </summary>
        public double P2Timing
        {
            get
            {
                if (!HasP2Timing)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpNode.P2Timing' failed. A value must be assigned first.");
                }
                return _p2Timing;
            }
            set
            {
                _p2Timing = value;
                HasP2Timing = true;
            }
        }

        public bool HasP2Timing
        {
            get { return _hasP2Timing; }
            set { _hasP2Timing = value; }
        }

        /// <summary>
        /// Lazily created with this node as owner, like ConnectorRef, so it is never null once
        /// read.
        /// </summary>
        public ITpAddressObjectRef TpAddressRef
        {
            get
            {
                if (_tpAddressRef == null)
                {
                    _tpAddressRef = new TpAddressObjectRef(this);
                }
                return _tpAddressRef;
            }
        }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Makes this node the parent of the new value. Assigning null only drops the field and
            // leaves the previous object's parent as it was.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Looks for a referrable descendant by short name, asking Desc, AdminData, Introduction,
        /// Annotations and VariationPoint in that order and returning the first non-null result.
        /// ShortNameFragments, LongName and the two references are not searched. Returns null when
        /// nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject retVal;

                if (Desc != null)
                {
                    retVal = ((IAutosarObject)Desc)[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }

                if (AdminData != null)
                {
                    retVal = ((IAutosarObject)AdminData)[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }

                if (Introduction != null)
                {
                    retVal = ((IAutosarObject)Introduction)[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }

                retVal = Annotations[shortName];
                if (retVal != null)
                {
                    return retVal;
                }

                if (VariationPoint != null)
                {
                    retVal = ((IAutosarObject)VariationPoint)[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory. It goes through
        /// the setter, so the new object's parent is this node.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node and its whole subtree are skipped, because children are only reached
            // through this call.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // Children are visited only while the raised level stays within MaxLevel. For example,
            // starting at CurrentLevel 0 with MaxLevel 0, the node itself is visited, the level
            // becomes 1, and every child check fails.
            visitor.CurrentLevel += 1;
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
                if (ConnectorRef != null)
                {
                    ConnectorRef.AcceptVisitor(visitor, "ConnectorRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TpAddressRef != null)
                {
                    TpAddressRef.AcceptVisitor(visitor, "TpAddressRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // Restores the level so the caller's next sibling is visited at the same depth as this
            // node.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Built once, then cached in the static field and returned to every caller. It links the
        /// base type's descriptor, lists the interfaces this class realizes and reuses property
        /// descriptors from the interface helpers instead of defining new ones.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(LinTpNode));
                    _typeDescriptor.XsdName = "LIN-TP-NODE";
                    _typeDescriptor.QualifiedName = "LinTpNode";
                    _typeDescriptor.Description = "TP Node (Sender or Receiver) provides the TP Address and the connection to the Topology description.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinTpNodeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Added in the same order as WriteElementsAsXml emits the elements.
                    _typeDescriptor.PropertyDescriptors.Add(ILinTpNodeHelper.TypeDescriptor.PropertyDescriptors["ConnectorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinTpNodeHelper.TypeDescriptor.PropertyDescriptors["DropNotRequestedNad"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinTpNodeHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfRespPendingFrames"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinTpNodeHelper.TypeDescriptor.PropertyDescriptors["P2Max"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinTpNodeHelper.TypeDescriptor.PropertyDescriptors["P2Timing"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinTpNodeHelper.TypeDescriptor.PropertyDescriptors["TpAddressRef"]);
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
        /// Gives the base class the first chance. The found flag is set to true only for names this
        /// class or its base knows, so an unknown name can be told apart from a null value.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }

            if (propertyName == "ConnectorRef")
            {
                found = true;
                return ConnectorRef;
            }
            if (propertyName == "DropNotRequestedNad")
            {
                found = true;
                return DropNotRequestedNad;
            }
            if (propertyName == "MaxNumberOfRespPendingFrames")
            {
                found = true;
                return MaxNumberOfRespPendingFrames;
            }
            // An unset optional double comes back as null with found set to true. A set value is
            // returned boxed.
            if (propertyName == "P2Max")
            {
                found = true;
                if (HasP2Max)
                {
                    return P2Max;
                }

                return null;
            }
            if (propertyName == "P2Timing")
            {
                found = true;
                if (HasP2Timing)
                {
                    return P2Timing;
                }

                return null;
            }
            if (propertyName == "TpAddressRef")
            {
                found = true;
                return TpAddressRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled by the base or here, and false for unknown names.
        /// The two reference properties throw instead of returning false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // References can't be replaced by name. Their target is changed through the reference
            // object that ConnectorRef returns.
            if (propertyName == "ConnectorRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'LinTpNode.ConnectorRef' is readonly.");
            }
            if (propertyName == "DropNotRequestedNad")
            {
                // The "as string" cast turns a non-string value into null, which also leaves the
                // element out of the XML output.
                DropNotRequestedNad = value as string;
                return true;
            }
            if (propertyName == "MaxNumberOfRespPendingFrames")
            {
                MaxNumberOfRespPendingFrames = value as string;
                return true;
            }
            if (propertyName == "P2Max")
            {
                // Null clears the flag. Any other value must be a boxed double, because the
                // unboxing cast throws InvalidCastException for something like a boxed int.
                if (value == null)
                {
                    HasP2Max = false;
                    return true;
                }
                P2Max = (double)value;
                return true;
            }
            if (propertyName == "P2Timing")
            {
                if (value == null)
                {
                    HasP2Timing = false;
                    return true;
                }
                P2Timing = (double)value;
                return true;
            }
            if (propertyName == "TpAddressRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'LinTpNode.TpAddressRef' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The object's own children are removed first, and it is flagged IsDeleted so
                // later visitor passes skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument every branch runs and none returns early, so all members are
            // cleared in this order. With a non-null object, the first member that holds it clears
            // it and returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || (object)AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reached only when a non-null object matched none of the members checked above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first, so this node's own elements follow
            // them in the fixed order below.
            base.WriteElementsAsXml(xmlWriter);
            // A reference is written only once it has a target path. A reference that was merely
            // touched stays out of the output.
            if (ConnectorRef != null && !String.IsNullOrEmpty(ConnectorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ConnectorRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Skipped only when null. An empty string is still written, as an empty element.
            if (_dropNotRequestedNad != null)
            {
                xmlWriter.WriteStartElement("DROP-NOT-REQUESTED-NAD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DropNotRequestedNad);
                xmlWriter.WriteEndElement();
            }
            if (_maxNumberOfRespPendingFrames != null)
            {
                xmlWriter.WriteStartElement("MAX-NUMBER-OF-RESP-PENDING-FRAMES", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxNumberOfRespPendingFrames);
                xmlWriter.WriteEndElement();
            }
            // Written only while the flag is set, with the number formatted by Float64ToString.
            if (HasP2Max)
            {
                xmlWriter.WriteStartElement("P-2-MAX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(P2Max));
                xmlWriter.WriteEndElement();
            }
            if (HasP2Timing)
            {
                xmlWriter.WriteStartElement("P-2-TIMING", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(P2Timing));
                xmlWriter.WriteEndElement();
            }
            if (TpAddressRef != null && !String.IsNullOrEmpty(TpAddressRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TP-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TpAddressRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has consumed the inherited elements, the reader sits on the first of
            // this class's elements, if any.
            base.ReadElementsFromXml(xmlReader);

            // Each block matches only if the reader currently sits on that element, so the
            // elements must arrive in the order WriteElementsAsXml writes them. An absent element
            // just falls through to the next check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REF")
            {
                ((IXmlFormat)ConnectorRef).ReadFromXml(xmlReader);
                xmlReader.Read(); // read past end
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DROP-NOT-REQUESTED-NAD")
            {
                // An empty element leaves the current value unchanged, and the Read below steps
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DROP-NOT-REQUESTED-NAD");
                    // Assigned through the property, so the facet check and validator message also
                    // run for file input.
                    DropNotRequestedNad = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // read past end
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-RESP-PENDING-FRAMES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-RESP-PENDING-FRAMES");
                    MaxNumberOfRespPendingFrames = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // read past end
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-2-MAX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "P-2-MAX");
                    // Text that isn't a valid XML double makes ReadContentAsDouble throw.
                    // Assigning through P2Max also sets HasP2Max.
                    P2Max = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read(); // read past end
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-2-TIMING")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "P-2-TIMING");
                    P2Timing = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read(); // read past end
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-REF")
            {
                ((IXmlFormat)TpAddressRef).ReadFromXml(xmlReader);
                xmlReader.Read(); // read past end
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Any existing variation point is replaced by a fresh one parented to this node
                // before its content is read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read(); // read past end
            }
        }
    }
}
