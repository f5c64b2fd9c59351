/*
 * Models one AUTOSAR coupling port connection: two single port references, a conditional
 * collection of node ports, two optional PLCA values kept as text, and an optional variation
 * point. The reference and collection members are created on first access and parented to this
 * object. XML writing and reading use one fixed element order, and the same order is used by the
 * visitor walk and the type descriptor. Property access by name goes to the base class first and
 * falls back to this type's members. Deletion covers only node ports and the variation point.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    ///<summary>
    ///<para>Use the Factory to create a new CouplingPortConnection instance.</para>
    ///<para>Connection between two CouplingPorts (firstPort and secondPort) or between
    ///a collection of Ports that are all referenced by the portCollection reference.</para>
    ///</summary>
    public class CouplingPortConnection : AutosarObject, ICouplingPortConnection, IHasVariationPoint
    {
        #region private fields
        
        /// <summary>
        /// Backing field for FirstPortRef; it stays null until the getter first reads it.
        /// </summary>
        private ICouplingPortObjectRef _firstPortRef;
        /// <summary>
        /// Backing field for NodePorts; it is created on demand, so the getter never returns null.
        /// </summary>
        private ICouplingPortRefConditionalCollection _nodePorts;
        /// <summary>
        /// Held as raw text so the XML value round-trips unchanged; null means the element is left
        /// out when writing.
        /// </summary>
        private string _plcaLocalNodeCount;
        /// <summary>
        /// Held as raw text like the node count; null means the element is left out when writing.
        /// </summary>
        private string _plcaTransmitOpportunityTimer;
        private ICouplingPortObjectRef _secondPortRef;
        /// <summary>
        /// Optional; null means the object has no variation point and none is written to XML.
        /// </summary>
        private IVariationPoint _variationPoint;

        #endregion // private fields

        #region constructors

        /// <summary>
        /// Standard constructor that registers the new object instance in the Autosar model.
        /// </summary>
        public CouplingPortConnection()
            : base()
        {
        }

        /// <summary>
        /// Constructor to register the object instance at the Autosar model <paramref name="parent"/>.
        /// </summary>
        public CouplingPortConnection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // constructors

        #region ICouplingPortConnection members

        /// <summary>
        /// Reference to the first CouplingPort to be connected.
        /// </summary>
        public ICouplingPortObjectRef FirstPortRef
        {
            get
            {
                // Lazy creation means callers can read this reference without a null check, and
                // the new reference is parented to this connection.
                if (_firstPortRef == null)
                {
                    _firstPortRef = new CouplingPortObjectRef(this);
                }
                return _firstPortRef;
            }
        }

        /// <summary>
        /// References all CouplingPorts that should be connected to this CouplingPortConnection.
        /// </summary>
        public ICouplingPortRefConditionalCollection NodePorts
        {
            get
            {
                if (_nodePorts == null)
                {
                    _nodePorts = new CouplingPortRefConditionalCollection(this);
                }
                return _nodePorts;
            }
        }

        /// <summary>
        /// PLCA local node count.
        /// <para>Element has pattern constraint: [0-9]+</para>
        /// <para>Optional element</para>
        /// </summary>
        public string PlcaLocalNodeCount
        {
            get
            {
                return _plcaLocalNodeCount;
            }
            set
            {
                // A value that fails the check is only reported to the validator and is still
                // stored below. Loading bad XML therefore keeps the text and records a pattern
                // message instead of throwing.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The element path of the nearest referrable ancestor locates the message;
                    // with no such ancestor, the prefix becomes just "/.../".
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PlcaLocalNodeCount", value, null));
                }
                _plcaLocalNodeCount = value;
            }
        }

        /// <summary>
        /// PLCA transmit opportunity timer.
        /// <para>Element has pattern constraint: [0-9]+</para>
        /// <para>Optional element</para>
        /// </summary>
        public string PlcaTransmitOpportunityTimer
        {
            get
            {
                return _plcaTransmitOpportunityTimer;
            }
            set
            {
                // Same rule as PlcaLocalNodeCount: a failed check submits a message but the value
                // is still assigned.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PlcaTransmitOpportunityTimer", value, null));
                }
                _plcaTransmitOpportunityTimer = value;
            }
        }

        /// <summary>
        /// Reference to the second CouplingPort to be connected.
        /// </summary>
        public ICouplingPortObjectRef SecondPortRef
        {
            get
            {
                if (_secondPortRef == null)
                {
                    // Created lazily and parented to this connection, like FirstPortRef.
                    _secondPortRef = new CouplingPortObjectRef(this);
                }
                return _secondPortRef;
            }
        }

        /// <summary>
        /// Defines a group of variants.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Assigning a point re-parents it to this connection; assigning null just detaches
                // the field and leaves the old point's parent untouched.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Resolves a short name by searching the node ports first and then the variation point. It
        /// returns the first match, or null when neither has one. The two single port references
        /// are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Reading NodePorts here creates the empty collection if it does not exist yet.
                result = NodePorts[shortName];
                if (result != null)
                {
                    return result;
                }
                if (VariationPoint != null)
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

        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh one from the factory; the setter
            // parents it to this object.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        #endregion // ICouplingPortConnection members
        #region IXmlFormat overrides

        ///<inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their subtree are skipped entirely.
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
            // Depth is raised before visiting children and lowered at the end, so each child is
            // visited only while CurrentLevel stays within MaxLevel. With MaxLevel equal to the
            // parent's level plus one, children are visited but grandchildren are not.
            visitor.CurrentLevel++;
        

            if (visitor.CurrentLevel <= visitor.MaxLevel && FirstPortRef != null)
            {
                FirstPortRef.AcceptVisitor(visitor, "FirstPortRef");
            }

            // An empty node port collection is not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && NodePorts.Count > 0)
            {
                NodePorts.AcceptVisitor(visitor, "NodePorts");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && SecondPortRef != null)
            {
                SecondPortRef.AcceptVisitor(visitor, "SecondPortRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }

        #endregion // IXmlFormat overrides
        #region ITypeDescriptorOwner members

        /// <summary>
        /// Shared by all instances; it is built on the first TypeDescriptor read and reused
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Property descriptors are taken from the interface helpers' descriptors, so
                    // names and metadata stay the same as the interface definitions.
                    _typeDescriptor = new TypeDescriptor(typeof(CouplingPortConnection));
                    _typeDescriptor.XsdName = "COUPLING-PORT-CONNECTION";
                    _typeDescriptor.QualifiedName = "CouplingPortConnection";
                    _typeDescriptor.Description =
                        "Connection between two CouplingPorts (firstPort and secondPort) or between a collection of Ports that are all referenced by the portCollection reference."
                        ;
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add the realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add the property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(
                        ICouplingPortConnectionHelper.TypeDescriptor.PropertyDescriptors["FirstPortRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        ICouplingPortConnectionHelper.TypeDescriptor.PropertyDescriptors["NodePorts"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        ICouplingPortConnectionHelper.TypeDescriptor.PropertyDescriptors["PlcaLocalNodeCount"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        ICouplingPortConnectionHelper.TypeDescriptor.PropertyDescriptors["PlcaTransmitOpportunityTimer"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        ICouplingPortConnectionHelper.TypeDescriptor.PropertyDescriptors["SecondPortRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // ITypeDescriptorOwner members

        #region IXmlFormat implementation

        ///<inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties take precedence; this type's names are checked only when the
            // base reports not found.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if (propertyName == "FirstPortRef")
            {
                found = true;
                // Returns the live reference object, creating it if needed, not a copy.
                return FirstPortRef;
            }
            if (propertyName == "NodePorts")
            {
                found = true;
                return NodePorts;
            }
            if (propertyName == "PlcaLocalNodeCount")
            {
                found = true;
                return PlcaLocalNodeCount;
            }
            if (propertyName == "PlcaTransmitOpportunityTimer")
            {
                found = true;
                return PlcaTransmitOpportunityTimer;
            }
            if (propertyName == "SecondPortRef")
            {
                found = true;
                return SecondPortRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // Unknown names report not found and return null, so callers must check found rather
            // than the result.
            found = false;
            return null;
        }

        ///<inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties win, as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "FirstPortRef")
            {
                // The single port references can only be edited in place through their getters;
                // setting them by name always throws.
                throw new AutosarArgumentOutOfRangeException("Object reference property \'CouplingPortConnection.FirstPortRef\' is readonly.")
                ;               
            }
            if (propertyName == "NodePorts")
            {
                // Replaces the whole collection contents. The value must enumerate
                // ICouplingPortRefConditional items; each one is added in order after the clear.
                NodePorts.Clear();
                foreach (ICouplingPortRefConditional node in (value as IEnumerable<ICouplingPortRefConditional>))
                {
                    NodePorts.Add(node);
                }
                return true;
            }
            if (propertyName == "PlcaLocalNodeCount")
            {
                // A non-string value becomes null through the as cast and then runs through the
                // validating setter.
                PlcaLocalNodeCount = value as string;
                return true;
            }
            if (propertyName == "PlcaTransmitOpportunityTimer")
            {
                PlcaTransmitOpportunityTimer = value as string;
                return true;
            }
            if (propertyName == "SecondPortRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'CouplingPortConnection.SecondPortRef\' is readonly.")
                ;               
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint clears the variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        ///<inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own children (null means all) and is then flagged
            // deleted, before it is detached from this object.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes all node ports through the collection and then also clears
            // the variation point.
            if (objectToBeDeleted == null || NodePorts.Contains(objectToBeDeleted as ICouplingPortRefConditional))
            {
                NodePorts.DeleteChild(objectToBeDeleted);
                // A specific node port has been removed, so there is nothing more to detach.
                if (objectToBeDeleted != null) return;
            }
            // Only the variation point remains as a valid single target; any other object,
            // including the port references, throws.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        ///<inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A reference with no target path is treated as unset and produces no element.
            if (null != FirstPortRef && !string.IsNullOrEmpty(FirstPortRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FIRST-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                FirstPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The wrapper element is written only when at least one node port exists; each entry
            // gets its own COUPLING-PORT-REF-CONDITIONAL element.
            if (NodePorts.Count > 0)
            {
                xmlWriter.WriteStartElement("NODE-PORTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (CouplingPortRefConditional item in NodePorts)
                {
                    xmlWriter.WriteStartElement("COUPLING-PORT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Checks the field, not validity: an empty or invalid string that is not null is still
            // written.
            if (null != _plcaLocalNodeCount)
            {
                xmlWriter.WriteStartElement("PLCA-LOCAL-NODE-COUNT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PlcaLocalNodeCount);
                xmlWriter.WriteEndElement();
            }

            if (null != _plcaTransmitOpportunityTimer)
            {
                xmlWriter.WriteStartElement("PLCA-TRANSMIT-OPPORTUNITY-TIMER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PlcaTransmitOpportunityTimer);
                xmlWriter.WriteEndElement();
            }

            if (null != SecondPortRef && !string.IsNullOrEmpty(SecondPortRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SECOND-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                SecondPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (null != VariationPoint)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        ///<inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base elements are consumed first, leaving the reader on this type's first element.
            // Each following block accepts its element only in this exact order, so out-of-order
            // elements are not picked up here.
            base.ReadElementsFromXml(xmlReader);

            //Read the FIRST-PORT-REF sub tags.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRST-PORT-REF")
            {
                // The reference reads its own content; the Read afterwards moves past it to the
                // next sibling.
                FirstPortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            //Read the NODE-PORTS sub tags.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NODE-PORTS")
            {
                // An empty NODE-PORTS tag has no end tag, so the loop is skipped and the single
                // Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); //move to the first subelement
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-REF-CONDITIONAL")
                        {
                            // Each entry is created through AddNew, so it is parented to the
                            // collection before its content is read.
                            NodePorts.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NODE-PORTS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NODE-PORTS");
                    }
                }
                // Moves past either the NODE-PORTS end tag or the empty element.
                xmlReader.Read(); // To the end tag
            }

            //Read the PLCA-LOCAL-NODE-COUNT sub tags.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PLCA-LOCAL-NODE-COUNT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PLCA-LOCAL-NODE-COUNT");
                    // Goes through the setter, so pattern validation also runs for loaded values.
                    // ReadContentAsString leaves the reader on the end tag, which the next Read
                    // skips.
                    PlcaLocalNodeCount = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // To the end tag
            }

            //Read the PLCA-TRANSMIT-OPPORTUNITY-TIMER sub tags.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PLCA-TRANSMIT-OPPORTUNITY-TIMER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PLCA-TRANSMIT-OPPORTUNITY-TIMER");
                    // Loaded through the validating setter, like the node count.
                    PlcaTransmitOpportunityTimer = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // To the end tag
            }

            //Read the SECOND-PORT-REF sub tags.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-PORT-REF")
            {
                SecondPortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            //Read the VARIATION-POINT sub tags.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creates a new point and parents it to this object before it reads its own
                // content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion // IXmlFormat implementation
    }
} //end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
