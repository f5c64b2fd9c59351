/*
 * Holds one transmission mode declaration node of an AUTOSAR model tree: three condition
 * collections and two optional timing children, plus the generic plumbing every model node shares.
 * The collections are created lazily on first read and are handed this object when built, while
 * the timing setters set this object as the ParentElement of what they receive. The name-keyed
 * GetPropertyValue and SetPropertyValue let the base class answer first and then fall back to the
 * five own properties. AcceptVisitor, WriteElementsAsXml and ReadElementsFromXml all handle
 * children in one fixed order: false conditions, true conditions, signal conditions, false timing,
 * true timing. DeleteChild flags children as deleted and detaches them, and the indexer searches
 * only the two timings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <sectiontitle> AUTOSAR CommunicationTransmission Mode Declaration</sectiontitle>
    /// <summary>
    /// AUTOSAR COM provides the possibility to define two different TRANSMISSION MODES (True and False)
    /// for each I-PDU. As TransmissionMode selector the signal content can be evaluated via 
    /// transmissionModeCondition (implemented directly in the COM module) or mode conditions can be 
    /// defined with the modeDrivenTrueCondition or modeDrivenFalseCondition 
    /// (evaluated by BswM and invoking Com_SwitchIpduTxMode COM API). 
    /// If modeDrivenTrueCondition and modeDrivenFalseCondition are defined they shall never evaluate to 
    /// true both at the same time. 
    /// The mixing of Transmission Mode Switch via API and signal value is not allowed.
    /// </summary>
    public class TransmissionModeDeclaration : AutosarObject, ITransmissionModeDeclaration
    {
        #region Constructors

        /// <summary>
        /// Creates a TransmissionModeDeclaration without parent
        /// </summary>
        public TransmissionModeDeclaration()
        {
        }

        /// <summary>
        /// Creates a TransmissionModeDeclaration with the given parent
        /// </summary>
        public TransmissionModeDeclaration(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region ModeDrivenFalseConditions

        /// <summary>
        /// Condition to be applied to ModeDeclarations to decide on false transmission condition of the PDU
        /// </summary>
        public IModeDrivenTransmissionModeConditionCollection ModeDrivenFalseConditions
        {
            get
            {
                // The collection is built on the first read, so the getter never returns null.
                // Callers that only read Count, such as AcceptVisitor and WriteElementsAsXml, also
                // force it into existence.
                if (_modeDrivenFalseConditions == null)
                {
                    _modeDrivenFalseConditions = new ModeDrivenTransmissionModeConditionCollection(this);
                }
                return _modeDrivenFalseConditions;
            }
        }

        #endregion

        #region ModeDrivenTrueConditions

        /// <summary>
        /// Condition to be applied to ModeDeclarations to decide on true transmission condition of the PDU
        /// </summary>
        public IModeDrivenTransmissionModeConditionCollection ModeDrivenTrueConditions
        {
            get
            {
                // This uses the same lazy creation as ModeDrivenFalseConditions. Each collection
                // instance is created once and is then reused for the life of the object.
                if (_modeDrivenTrueConditions == null)
                {
                    _modeDrivenTrueConditions = new ModeDrivenTransmissionModeConditionCollection(this);
                }
                return _modeDrivenTrueConditions;
            }
        }

        #endregion

        #region TransmissionModeConditions

        /// <summary>
        /// Condition to be applied to Signals to decide on the ModeDeclaration of the PDU
        /// </summary>
        public ITransmissionModeConditionCollection TransmissionModeConditions
        {
            get
            {
                // This is lazy creation again. The instance returned is the live collection that
                // SetPropertyValue and DeleteChild modify in place.
                if (_transmissionModeConditions == null)
                {
                    _transmissionModeConditions = new TransmissionModeConditionCollection(this);
                }
                return _transmissionModeConditions;
            }
        }

        #endregion

        #region TransmissionModeFalseTiming

        /// <summary>
        /// Timing definition which is valid when the related transmission-mode-condition collection evaluates to false
        /// </summary>
        public ITransmissionModeTiming TransmissionModeFalseTiming
        {
            get { return _transmissionModeFalseTiming; }
            set { 
                _transmissionModeFalseTiming = value;
                // The cast requires the timing object to also implement IAutosarObjectBase,
                // otherwise it throws InvalidCastException. Assigning null only clears the field
                // and leaves the ParentElement of the previous timing as it was.
                if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
            }
        }

        #endregion

        #region TransmissionModeTrueTiming

        /// <summary>
        /// Timing definition which is valid when the related transmission-mode-condition collection evaluates to true
        /// </summary>
        public ITransmissionModeTiming TransmissionModeTrueTiming
        {
            get { return _transmissionModeTrueTiming; }
            set { 
                _transmissionModeTrueTiming = value;
                if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
            }
        }

        #endregion


        #region Indexer

        /// <summary>
        /// Gets an IAutosarReferrableObject with a given Shortname
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                // The false timing is searched before the true timing, so a short name found in
                // both resolves to the one under the false timing. The condition collections are
                // not searched here, so names inside them give null from this indexer.
                if (TransmissionModeFalseTiming != null)
                {
                    // The lookup is delegated to the timing's own indexer. A non-null result ends
                    // the search at once.
                    result = ((IAutosarObject)TransmissionModeFalseTiming)[shortName];
                    if (result != null) return result;
                }
                if (TransmissionModeTrueTiming != null)
                {
                    result = ((IAutosarObject)TransmissionModeTrueTiming)[shortName];
                    if (result != null) return result;
                }
                // Null is returned when neither timing is set or neither contains the name.
                return null;
            }
        }

        #endregion

        #region Create methods

        /// <summary>
        /// Factory method for TransmissionModeFalseTiming
        /// </summary>
        public ITransmissionModeTiming CreateTransmissionModeFalseTiming()
        {
            // This replaces any existing false timing. Because it goes through the property
            // setter, the new object is reparented to this declaration before it is returned.
            TransmissionModeFalseTiming = V4xxMain.Factory.CreateTransmissionModeTiming();
            return TransmissionModeFalseTiming;
        }

        /// <summary>
        /// Factory method for TransmissionModeTrueTiming
        /// </summary>
        public ITransmissionModeTiming CreateTransmissionModeTrueTiming()
        {
            // This mirrors CreateTransmissionModeFalseTiming for the true side and likewise
            // replaces the previous timing.
            TransmissionModeTrueTiming = V4xxMain.Factory.CreateTransmissionModeTiming();
            return TransmissionModeTrueTiming;
        }
        #endregion

        #region IVisitable methods

        /// <summary>
        /// Implementation of IVisitable
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A node flagged as deleted is not reported to the visitor, and its whole subtree is
            // skipped.
            if (base.IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised before the children are checked, so each test compares the
            // children's depth with MaxLevel. For example, if CurrentLevel is 2 on entry and
            // MaxLevel is 2, it becomes 3 and no child is visited, although this node itself was.
            visitor.CurrentLevel++;
            // Empty collections are skipped. The role string passed along tells the visitor which
            // property each child came from.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ModeDrivenFalseConditions.Count > 0)
            {
                ModeDrivenFalseConditions.AcceptVisitor(visitor, "ModeDrivenFalseConditions");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ModeDrivenTrueConditions.Count > 0)
            {
                ModeDrivenTrueConditions.AcceptVisitor(visitor, "ModeDrivenTrueConditions");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TransmissionModeConditions.Count > 0)
            {
                TransmissionModeConditions.AcceptVisitor(visitor, "TransmissionModeConditions");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TransmissionModeFalseTiming != null)
            {
                TransmissionModeFalseTiming.AcceptVisitor(visitor, "TransmissionModeFalseTiming");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TransmissionModeTrueTiming != null)
            {
                TransmissionModeTrueTiming.AcceptVisitor(visitor, "TransmissionModeTrueTiming");
            }
            // This restores the level for sibling nodes. It must stay paired with the increment
            // above, with no return in between.
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeDescriptorProvider methods

        /// <summary>
        /// The descriptor is cached for the type and shared by every instance. It is built on the
        /// first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptorProvider
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TransmissionModeDeclaration));
                    _typeDescriptor.XsdName = @"TRANSMISSION-MODE-DECLARATION";
                    _typeDescriptor.QualifiedName = @"TransmissionModeDeclaration";
                    _typeDescriptor.Description = @"AUTOSAR COM provides the possibility to define two different TRANSMISSION MODES (True and False) for each I-PDU. As TransmissionMode selector the signal content can be evaluated via transmissionModeCondition (implemented directly in the COM module) or mode conditions can be defined with the modeDrivenTrueCondition or modeDrivenFalseCondition (evaluated by BswM and invoking Com_SwitchIpduTxMode COM API). If modeDrivenTrueCondition and modeDrivenFalseCondition are defined they shall never evaluate to true both at the same time. The mixing of Transmission Mode Switch via API and signal value is not allowed.";
                    // This links the type to the AutosarObject descriptor, so that inherited
                    // metadata can be reached through the chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransmissionModeDeclarationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper by name. These
                    // keys must match the ones used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["ModeDrivenFalseConditions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["ModeDrivenTrueConditions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["TransmissionModeConditions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["TransmissionModeFalseTiming"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["TransmissionModeTrueTiming"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptorProvider
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region IPropertyContainer Members

        /// <summary>
        /// torneTec.DomainClasses.Autosar.Foundation.IPropertyContainer
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so any base property with the same name takes
            // precedence over the ones listed below.
            var baseRes = base.GetPropertyValue(propertyName, ref found);
            if (found) return baseRes;
            if (propertyName == "ModeDrivenFalseConditions")
            {
                found = true;
                // This returns the live collection rather than a snapshot, so changes made by the
                // caller affect this object.
                return ModeDrivenFalseConditions;
            }
            if (propertyName == "ModeDrivenTrueConditions")
            {
                found = true;
                return ModeDrivenTrueConditions;
            }
            if (propertyName == "TransmissionModeConditions")
            {
                found = true;
                return TransmissionModeConditions;
            }
            if (propertyName == "TransmissionModeFalseTiming")
            {
                found = true;
                return TransmissionModeFalseTiming;
            }
            if (propertyName == "TransmissionModeTrueTiming")
            {
                found = true;
                return TransmissionModeTrueTiming;
            }
            // The flag is reset explicitly for unknown names, even though the base call has
            // already left it false.
            found = false;
            return null;
        }

        /// <summary>
        /// torneTec.DomainClasses.Autosar.Foundation.IPropertyContainer
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name. A true result means the
            // property was consumed there.
            var baseRes = base.SetPropertyValue(propertyName, value);
            if (baseRes) return true;
            if (propertyName == "ModeDrivenFalseConditions")
            {
                // The collection's contents are replaced rather than the collection object itself.
                // The value must be an enumerable of this item type, and the list is emptied
                // before the new items are added.
                ModeDrivenFalseConditions.Clear();
                foreach (IModeDrivenTransmissionModeCondition newItem in (value as IEnumerable<IModeDrivenTransmissionModeCondition>))
                    ModeDrivenFalseConditions.Add(newItem);
                return true;
            }
            if (propertyName == "ModeDrivenTrueConditions")
            {
                // The list is replaced in the same way as for the false conditions.
                ModeDrivenTrueConditions.Clear();
                foreach (IModeDrivenTransmissionModeCondition newItem in (value as IEnumerable<IModeDrivenTransmissionModeCondition>))
                    ModeDrivenTrueConditions.Add(newItem);
                return true;
            }
            if (propertyName == "TransmissionModeConditions")
            {
                // The list is replaced in the same way, with items of type
                // ITransmissionModeCondition.
                TransmissionModeConditions.Clear();
                foreach (ITransmissionModeCondition newItem in (value as IEnumerable<ITransmissionModeCondition>))
                    TransmissionModeConditions.Add(newItem);
                return true;
            }
            if (propertyName == "TransmissionModeFalseTiming")
            {
                // A value of any other type becomes null through the as cast, which clears the
                // timing. The method still reports the name as handled.
                TransmissionModeFalseTiming = value as ITransmissionModeTiming;
                return true;
            }
            if (propertyName == "TransmissionModeTrueTiming")
            {
                // This follows the same rule as the false timing: a value that is not a timing
                // clears the property.
                TransmissionModeTrueTiming = value as ITransmissionModeTiming;
                return true;
            }
            // False is returned only when neither the base class nor any of the five names
            // matched.
            return false;
        }
        #endregion

        #region IAutosarObject members

        /// <summary>
        /// torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own subtree is cleared first by passing null, and the child is then
                // flagged as deleted. This happens before membership is checked, so an object that
                // is not a child is already emptied and flagged by the time the exception below is
                // thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ModeDrivenFalseConditions.Contains(objectToBeDeleted as IModeDrivenTransmissionModeCondition))
            {
                // Removal is delegated to the collection that holds the object, or that collection
                // is cleared when the argument is null.
                ModeDrivenFalseConditions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ModeDrivenTrueConditions.Contains(objectToBeDeleted as IModeDrivenTransmissionModeCondition))
            {
                ModeDrivenTrueConditions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TransmissionModeConditions.Contains(objectToBeDeleted as ITransmissionModeCondition))
            {
                TransmissionModeConditions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Timings are compared by reference. In the null case they are only detached here, not
            // flagged as deleted.
            if (objectToBeDeleted == null || (object)TransmissionModeFalseTiming == objectToBeDeleted)
            {
                TransmissionModeFalseTiming = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)TransmissionModeTrueTiming == objectToBeDeleted)
            {
                TransmissionModeTrueTiming = null;
                // This return ends both the null case and a match on the true timing.
                return;
            }
            // This is reached only for a non-null object that matched none of the three
            // collections and neither timing.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat read/write
        /// <summary>
        /// torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // write out parent contents first
            base.WriteElementsAsXml(xmlWriter);

            // An empty collection writes no wrapper element at all, so reading the output back
            // leaves that collection empty. The order of the blocks below must stay the same as in
            // ReadElementsFromXml.
            if (ModeDrivenFalseConditions.Count > 0)
            {
                xmlWriter.WriteStartElement(@"MODE-DRIVEN-FALSE-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete ModeDrivenTransmissionModeCondition class. An
                // item of another implementation would throw InvalidCastException.
                foreach (ModeDrivenTransmissionModeCondition item in ModeDrivenFalseConditions)
                {
                    xmlWriter.WriteStartElement(@"MODE-DRIVEN-TRANSMISSION-MODE-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    // The item writes only its contents, and the element that wraps each item is
                    // opened and closed here.
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "MODE-DRIVEN-TRANSMISSION-MODE-CONDITION"
                }
                xmlWriter.WriteEndElement(); // "MODE-DRIVEN-FALSE-CONDITIONS"
            }
            if (ModeDrivenTrueConditions.Count > 0)
            {
                xmlWriter.WriteStartElement(@"MODE-DRIVEN-TRUE-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ModeDrivenTransmissionModeCondition item in ModeDrivenTrueConditions)
                {
                    xmlWriter.WriteStartElement(@"MODE-DRIVEN-TRANSMISSION-MODE-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "MODE-DRIVEN-TRANSMISSION-MODE-CONDITION"
                }
                xmlWriter.WriteEndElement(); // "MODE-DRIVEN-TRUE-CONDITIONS"
            }
            if (TransmissionModeConditions.Count > 0)
            {
                xmlWriter.WriteStartElement(@"TRANSMISSION-MODE-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
                // The same pattern is used with the concrete TransmissionModeCondition class.
                foreach (TransmissionModeCondition item in TransmissionModeConditions)
                {
                    xmlWriter.WriteStartElement(@"TRANSMISSION-MODE-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "TRANSMISSION-MODE-CONDITION"
                }
                xmlWriter.WriteEndElement(); // "TRANSMISSION-MODE-CONDITIONS"
            }
            if (TransmissionModeFalseTiming != null)
            {
                // The wrapper tag is written here, and the timing writes only what goes inside it.
                xmlWriter.WriteStartElement(@"TRANSMISSION-MODE-FALSE-TIMING", XmlFormatHelpers.ArNamespaceUrl);
                TransmissionModeFalseTiming.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TransmissionModeTrueTiming != null)
            {
                xmlWriter.WriteStartElement(@"TRANSMISSION-MODE-TRUE-TIMING", XmlFormatHelpers.ArNamespaceUrl);
                TransmissionModeTrueTiming.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // read in parent contents first
            base.ReadElementsFromXml(xmlReader);

            // MODE-DRIVEN-FALSE-CONDITIONS
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"MODE-DRIVEN-FALSE-CONDITIONS")
            {
                // A self-closing element such as <MODE-DRIVEN-FALSE-CONDITIONS/> has no end tag,
                // so the loop is skipped and only the Read after it runs.
                if (!xmlReader.IsEmptyElement)
                {
                    // This moves from the wrapper's start tag onto its first child node.
                    xmlReader.Read();
                    do
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"MODE-DRIVEN-TRANSMISSION-MODE-CONDITION")
                        {
                            // AddNew appends a fresh condition that parses its own element. The
                            // Read that follows advances the reader to the next node.
                            ModeDrivenFalseConditions.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == @"MODE-DRIVEN-FALSE-CONDITIONS")
                        {
                            // The loop ends while the reader is on the wrapper's end tag. The Read
                            // after the block then steps past it.
                            break;
                        }
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"MODE-DRIVEN-FALSE-CONDITIONS");
                    }
                    while (true);
                }
                // This steps past either the end tag or the empty element, leaving the reader on
                // the next sibling for the checks below.
                xmlReader.Read();
            }
            // MODE-DRIVEN-TRUE-CONDITIONS
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"MODE-DRIVEN-TRUE-CONDITIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    do
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"MODE-DRIVEN-TRANSMISSION-MODE-CONDITION")
                        {
                            // The true conditions are read with the same loop as the false
                            // conditions.
                            ModeDrivenTrueConditions.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == @"MODE-DRIVEN-TRUE-CONDITIONS")
                        {
                            break;
                        }
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"MODE-DRIVEN-TRUE-CONDITIONS");
                    }
                    while (true);
                }
                xmlReader.Read();
            }
            // TRANSMISSION-MODE-CONDITIONS
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"TRANSMISSION-MODE-CONDITIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    do
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"TRANSMISSION-MODE-CONDITION")
                        {
                            // Each signal-based condition is appended and parsed in the same way.
                            TransmissionModeConditions.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == @"TRANSMISSION-MODE-CONDITIONS")
                        {
                            break;
                        }
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"TRANSMISSION-MODE-CONDITIONS");
                    }
                    while (true);
                }
                // This advances past the TRANSMISSION-MODE-CONDITIONS wrapper so that the timing
                // checks see the next sibling.
                xmlReader.Read();
            }
            // TRANSMISSION-MODE-FALSE-TIMING
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"TRANSMISSION-MODE-FALSE-TIMING")
            {
                // The factory call already assigns and reparents the timing. Any previous timing
                // is replaced, and the new one then reads its own element.
                TransmissionModeFalseTiming = CreateTransmissionModeFalseTiming();
                TransmissionModeFalseTiming.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // TRANSMISSION-MODE-TRUE-TIMING
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"TRANSMISSION-MODE-TRUE-TIMING")
            {
                // The true timing is read in the same way. Because each block is tested once and
                // in order, an element that appears out of sequence is not picked up by these
                // checks.
                TransmissionModeTrueTiming = CreateTransmissionModeTrueTiming();
                TransmissionModeTrueTiming.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// These fields stay null until first use. The collections should be reached through their
        /// lazy getters, not through the fields directly.
        /// </summary>
        IModeDrivenTransmissionModeConditionCollection _modeDrivenFalseConditions;
        IModeDrivenTransmissionModeConditionCollection _modeDrivenTrueConditions;
        ITransmissionModeConditionCollection _transmissionModeConditions;
        ITransmissionModeTiming _transmissionModeFalseTiming;
        ITransmissionModeTiming _transmissionModeTrueTiming;
        #endregion
    }
}
