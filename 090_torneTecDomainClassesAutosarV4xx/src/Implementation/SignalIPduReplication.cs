namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// PduReplication is a form of redundancy where the data content of one ISignalIPdu (source) is transmitted inside a set 
    /// of replica ISignalIPdus. These ISignalIPdus (copies) have different Pdu IDs, identical PduCounters, identical
    /// data content and are transmitted with the same frequency. [LifeCycleStatus = REMOVED!!!]
    /// </summary>
    public class SignalIPduReplication : AutosarObject, ISignalIPduReplication, IHasVariationPoint
    {
        #region Private Fields

        private string _pduReplicationVoting;

        private IISignalIPduObjectRefCollection _replicaPdusRefs;

        private IVariationPoint _variationPoint;
        #endregion

        private static ITypeDescriptor _typeDescriptor;

        #region Constructors

        /// <summary>
        /// Constructor without parent - parent must be set afterwards
        /// </summary>
        public SignalIPduReplication() : base()
        { }

        /// <summary>
        /// Constructor, that creates a new object with its parent
        /// </summary>
        /// <param name="parent">parent, that owns this object</param>
        public SignalIPduReplication(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Simple Attribute - Optional
        /// </summary>
        public string PduReplicationVoting
        {
            get { return _pduReplicationVoting; }
            set
            {
                // An invalid value is reported to the validator but still stored, so reading a
                // file never stops on a bad voting value.
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", 
                        @"PduReplicationVoting", value, null));
                }
                _pduReplicationVoting = value;
            }
        }

        /// <summary>
        /// Non-virtual reference to ISignalIPdu - Mandatory
        /// </summary>
        public IISignalIPduObjectRefCollection ReplicaPdusRefs
        {
            get
            {
                // The collection is created on first access with this object as parent, so reading
                // the property never returns null and an object that never touches it carries no
                // collection.
                if (_replicaPdusRefs == null)
                {
                    _replicaPdusRefs = new ISignalIPduObjectRefCollection(this);
                }
                return _replicaPdusRefs;
            }
        }

        /// <summary>
        /// Aggregated class VariationPoint - Optional
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Assigning null clears the aggregation without touching the old child's parent.
                if (value != null) value.ParentElement = this;
            }
        }
        #endregion Properties

        /// <summary>
        /// Gets an element of a collection by its short name
        /// </summary>
        /// <param name="shortName">short name of the element</param>
        /// <returns>element belonging to this collection with the submitted short name</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the variation point is searched; the replica references are references, not
                // owned children, so they never resolve a short name.
                if (this.VariationPoint != null)
                {
                    return this.VariationPoint[shortName];
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a new VariationPoint
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Enables visitor activity for the object. The task of the visitor is based
        /// on double dispatch in order to avoid a type-cast of the visitor 
        /// to specific object type. With this function and the correct
        /// <see cref="IVisitor"/>, every object in the object-tree can be
        /// visited with a visitor and an action can be accomplished.
        /// </summary>
        /// <param name="visitor">Visitor inherited from<see cref="IVisitor"/></param>
        /// <param name="role">optional parameter to add the property name used to
        /// visit the object</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything below it are skipped by visitors.
            if (this.IsDeleted)
            {
              return;
            }
            
            visitor.Visit(this, role);
            // The level is raised before the children are checked against MaxLevel and lowered
            // again afterwards, so siblings further up see an unchanged depth; with MaxLevel 0
            // only this object is visited.
            visitor.CurrentLevel++;
            // An empty reference collection is not visited, which matches the XML writer leaving
            // it out.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ReplicaPdusRefs.Count > 0))
            {
                ((IAutosarObjectBase)this.ReplicaPdusRefs).AcceptVisitor(visitor, "ReplicaPdusRefs");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }

        #region Metadata

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily once per type and cached in a static field; the
                // check is unsynchronised, so concurrent first calls may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SignalIPduReplication));
                    _typeDescriptor.XsdName = @"SIGNAL-I-PDU-REPLICATION";
                    _typeDescriptor.QualifiedName = @"SignalIPduReplication";
                    _typeDescriptor.Description = @"PduReplication is a form of redundancy where the data content of one ISignalIPdu (source) is transmitted inside a set of replica ISignalIPdus. These ISignalIPdus (copies) have different Pdu IDs, identical PduCounters, identical data content and are transmitted with the same frequency. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "removed";
                    //------------------ Implemented Interfaces. -----------------

                    // Implemented Interface 'ISignalIPduReplication'
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalIPduReplicationHelper.TypeDescriptor);

                    // Implemented Interface 'IAutosarObject'
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Implemented Interface 'IHasVariationPoint'
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    //------------------ Properties Details. -----------------
                    
                    // Simple Property: 'PduReplicationVoting'
                    _typeDescriptor.PropertyDescriptors.Add(
                        ISignalIPduReplicationHelper.TypeDescriptor.PropertyDescriptors["PduReplicationVoting"]);
                    
                    // Reference Property: 'ReplicaPdusRefs'
                    _typeDescriptor.PropertyDescriptors.Add(
                        ISignalIPduReplicationHelper.TypeDescriptor.PropertyDescriptors["ReplicaPdusRefs"]);
                    
                    // Aggregation Property: 'VariationPoint'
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
        #endregion

        #region AUTOSAR object support

        /// <summary>
        /// Gets the value of a property (parameter has the same name as the property)
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Was the property found?</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties take precedence; a name handled by the base never reaches the
            // checks below.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
            }
            if (propertyName == @"PduReplicationVoting")
            {
                found = true;
                return PduReplicationVoting;
            }
            if (propertyName == @"ReplicaPdusRefs")
            {
                found = true;
                return ReplicaPdusRefs;
            }
            if (propertyName == @"VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // found is reset here so that a true value left by the caller cannot leak out for an
            // unknown name.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>is the property found?</returns>
        /// <remarks>EXPERTS_ONLY</remarks>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // call inherited
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == @"PduReplicationVoting")
            {
               PduReplicationVoting = value as string;
               return true;
            }
            if (propertyName == @"ReplicaPdusRefs")
            {
                // The old references are cleared before the cast, so a value that is not an
                // enumerable of references leaves the collection empty and then throws while
                // iterating.
                ReplicaPdusRefs.Clear();
                IEnumerable<IISignalIPduObjectRef> enumReplicaPdusRefs = value as IEnumerable<IISignalIPduObjectRef>;
                foreach (IISignalIPduObjectRef current in enumReplicaPdusRefs)
                {
                    // Add on the reference collection reparents each reference to it, taking it
                    // away from wherever it was before.
                    ReplicaPdusRefs.Add(current);
                }
                return true;
            }
            if (propertyName == @"VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        #endregion

        #region child handling

        /// <summary>
        /// Deletes a child or a collection
        /// </summary>
        /// <param name="objectToBeDeleted">object or collection to be deleted</param>
        /// <remarks>EXPERTS_ONLY</remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child to be deleted is an optional one, reset it
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child clear its own optional content first, so the
                // removal cascades down the tree before the child is marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if (objectToBeDeleted == null || ReplicaPdusRefs.Contains(objectToBeDeleted as IISignalIPduObjectRef))
            {
                ReplicaPdusRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // A null argument means "clear the optional children", which is also what the recursive
            // call above relies on; the replica references and the variation point are the only
            // deletable children, and anything else throws after having already been marked deleted.
            if (objectToBeDeleted == null ||
                this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion child handling

        #region XML Read And Write

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Element order must follow the schema sequence: inherited elements first, then
            // voting, replica references, variation point; the reader expects the same order.
            base.WriteElementsAsXml(xmlWriter);
            // The field is tested rather than the property so that an absent value writes nothing,
            // while an empty string still writes an empty element.
            if (_pduReplicationVoting != null)
            {
                xmlWriter.WriteStartElement(@"PDU-REPLICATION-VOTING", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PduReplicationVoting);
                xmlWriter.WriteEndElement();
            }
            if (this.ReplicaPdusRefs.Count > 0)
            {
                xmlWriter.WriteStartElement(@"REPLICA-PDUS-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(IISignalIPduObjectRef currentReplicaPdusRef in this.ReplicaPdusRefs)
                {
                    xmlWriter.WriteStartElement(@"REPLICA-PDUS-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)currentReplicaPdusRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each element is optional and is consumed only if it is the current node, so a
            // missing element is skipped without consuming anything, and elements out of order are
            // left for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PDU-REPLICATION-VOTING")
            {
                // An empty element keeps PduReplicationVoting null, which on writing drops the
                // element instead of writing it back empty.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"PDU-REPLICATION-VOTING");
                    this.PduReplicationVoting = xmlReader.ReadContentAsString();
                }
                // This moves past the end tag, or past the empty element itself, so the next check
                // sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"REPLICA-PDUS-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true) 
                    { 
                        // Each reference reads itself from its start tag, and the extra Read steps
                        // past its end tag.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPLICA-PDUS-REF")
                        {
                            ((IXmlFormat)(this.ReplicaPdusRefs.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"REPLICA-PDUS-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node is handed to the common handler, which must advance
                            // the reader or the loop would never end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"REPLICA-PDUS-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; the repeated assignment only
                // sets the same object and parent again.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion XML Read And Write
    }
}
