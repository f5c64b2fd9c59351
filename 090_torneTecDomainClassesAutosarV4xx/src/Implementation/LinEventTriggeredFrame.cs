/*
 * Models a LIN event-triggered frame as an AUTOSAR object that can be looked up by short name,
 * walked by a visitor, read and set by property name, stripped of children, and written to or read
 * from XML. Beyond the inherited members it holds a variation point, a frame length string,
 * PDU-to-frame mappings, a collision-resolving schedule reference and a list of unconditional
 * frame references. The two collections and the schedule reference are created lazily, so their
 * getters never return null. Reflection and XML pass the inherited members to the base class
 * first; the indexer, the visitor walk and deletion handle those members directly. The XML writer
 * and reader use one fixed element order, so written output reads back in sequence.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using Autosar = torneTec.DomainClasses.Autosar.Foundation.Implementation;





namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///  An event triggered frame is used as a placeholder to allow multiple slave nodes to provide its response. The header of an event triggered frame is transmitted when a frame slot allocated to the event triggered frame is processed. The publisher of an associated unconditional frame shall only transmit the response if at least one of the signals carried in its unconditional frame is updated. The LIN Master discovers and purges collisions with the collisionResolvingScheduleTable. The event controlled frame shall not contain any Pdus. 
    /// </summary>
    public class LinEventTriggeredFrame
        : AutosarIdentifiableObject, ILinEventTriggeredFrame
    {
        #region Private fields

        /// <summary>
        /// Optional; its setter also makes this frame the variation point's parent element.
        /// </summary>
        private IVariationPoint _variationPoint = null;
        /// <summary>
        /// Kept as a string rather than a number so the raw text survives, including text that
        /// fails the facet check in the setter.
        /// </summary>
        private string _frameLength = null;
        /// <summary>
        /// Left null until first read through PduToFrameMappings, which then creates and keeps the
        /// collection.
        /// </summary>
        private IPduToFrameMappingCollection _pduToFrameMappings = null;
        /// <summary>
        /// Created on first access by CollisionResolvingScheduleRef; there is no setter, so it is
        /// never replaced once created.
        /// </summary>
        private ILinScheduleTableObjectRef _collisionResolvingScheduleRef = null;
        /// <summary>
        /// Created on first access by LinUnconditionalFrameRefs and then reused for the object's
        /// lifetime.
        /// </summary>
        private ILinUnconditionalFrameObjectRefCollection _linUnconditionalFrameRefs = null;

        #pragma warning disable 414
        private static ITypeDescriptor _typeDescriptor = null;
        #pragma warning restore 414
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the LinEventTriggeredFrame class.
        /// </summary>
        public LinEventTriggeredFrame()
            : base()
        {
        }
        /// <summary>
        /// Initializes a new instance of the LinEventTriggeredFrame class.
        /// </summary>
        public LinEventTriggeredFrame(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>
        /// Initializes a new instance of the LinEventTriggeredFrame class.
        /// </summary>
        public LinEventTriggeredFrame(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties

        public IVariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            // Assigning null clears the field but leaves any earlier variation point's
            // ParentElement untouched.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    // Links the child back to this frame so it knows its owner; only a non-null
                    // value can be linked.
                    value.ParentElement = this;
                }
            }
        }
        public string FrameLength
        {
            get { return this._frameLength; }
            // A value that fails the facet check is still stored: the failure only goes to the
            // validator as a pattern-constraint message naming this element's path and the
            // property. This lets invalid input read from XML be kept and reported instead of
            // lost.
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FrameLength", value, null));
                }
                this._frameLength = value;
            }
        }
        /// <summary>
        /// maps the internal signals and signal groups of this frame to Pdus. 
        /// </summary>
        public IPduToFrameMappingCollection PduToFrameMappings
        {
            get
            {
                // Lazy creation means that reading this property, even only to check Count,
                // allocates an empty collection owned by this frame.
                if (this._pduToFrameMappings == null)
                {
                    this._pduToFrameMappings = new PduToFrameMappingCollection(this);
                }
                return this._pduToFrameMappings;
            }
        }
        public ILinScheduleTableObjectRef CollisionResolvingScheduleRef
        {
            // Because the reference object is created here on demand, callers cannot tell from a
            // null check whether a target was set; the XML writer checks TargetPath instead.
            get
            {
                if (this._collisionResolvingScheduleRef == null)
                {
                    this._collisionResolvingScheduleRef = new LinScheduleTableObjectRef(this);
                }
                return this._collisionResolvingScheduleRef;
            }
        }
        public ILinUnconditionalFrameObjectRefCollection LinUnconditionalFrameRefs
        {
            get
            {
                // Same lazy pattern as PduToFrameMappings; the collection is built with this frame
                // as its owner.
                if (this._linUnconditionalFrameRefs == null)
                {
                    this._linUnconditionalFrameRefs = new LinUnconditionalFrameObjectRefCollection(this);
                }
                return this._linUnconditionalFrameRefs;
            }
        }
        #endregion

        #region Override methods
        /// <summary>
        /// Returns an instance of the AutosarReferrableObject class which has the passed short name and is an
        /// element of the LinEventTriggeredFrame class.
        /// </summary>
        /// <returns>
        /// An AutosarReferrableObject object which is an element of this AUTOSAR object and has the passed
        /// short name, otherwise null.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order and returns the first match, so if two
                // children share a short name, the one found earlier wins. The order is
                // PDU-to-frame mappings, then Desc, AdminData, Introduction, Annotations and
                // finally the variation point. Objects behind references and the unconditional
                // frame reference list are not searched.
                IAutosarReferrableObject element = null;
                // Reading PduToFrameMappings here creates the empty collection if it did not yet
                // exist.
                element = this.PduToFrameMappings[shortName];
                if (element != null)
                {
                    return element;
                }
                // Desc, AdminData, Introduction and VariationPoint are optional and are only
                // searched when set; Annotations is indexed without a null check.
                if (this.Desc != null)
                {
                    element = this.Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (this.AdminData != null)
                {
                    element = this.AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (this.Introduction != null)
                {
                    element = this.Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                element = this.Annotations[shortName];
                if (element != null)
                {
                    return element;
                }
                if (this.VariationPoint != null)
                {
                    element = this.VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                // No child in any of the searched places had the short name.
                return null;
            }
        }
        #endregion

        #region Additional methods

        /// <summary>
        /// Replaces any current variation point with a new one from the V4xx factory; going through
        /// the property setter makes this frame its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region IVisitable Members

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped as a whole, so neither it nor any of its children reach
            // the visitor.
            if (this.IsDeleted)
            {
                return;
            }
            // The visitor sees this frame at the current level; the level is then raised so each
            // child is visited one level deeper.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is checked against MaxLevel on its own, so a visitor whose MaxLevel
            // equals the level of this frame sees the frame but none of its children. For example,
            // Visit at level 2 with MaxLevel 2 raises the level to 3, so every condition below
            // fails.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.PduToFrameMappings.Count > 0)
            {
                this.PduToFrameMappings.AcceptVisitor(visitor, "PduToFrameMappings");
            }
            // The getter creates the reference on first access, so this branch runs whenever the
            // level allows, even when no target path has been set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CollisionResolvingScheduleRef != null)
            {
                this.CollisionResolvingScheduleRef.AcceptVisitor(visitor, "CollisionResolvingScheduleRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LinUnconditionalFrameRefs.Count > 0)
            {
                this.LinUnconditionalFrameRefs.AcceptVisitor(visitor, "LinUnconditionalFrameRefs");
            }
            // Restores the level on the way out so sibling objects the caller visits next are at
            // the right depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor
        /// <summary>
        /// Hides the base class's static TypeDescriptor with one for this class; it is built on
        /// first read and the same instance is returned afterwards.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (LinEventTriggeredFrame._typeDescriptor == null)
                {
                    // XsdName is the XML element name for this type, and BaseTypeDescriptor chains
                    // it to the identifiable-object descriptor for inherited members.
                    LinEventTriggeredFrame._typeDescriptor = new TypeDescriptor(typeof(LinEventTriggeredFrame));
                    LinEventTriggeredFrame._typeDescriptor.XsdName = "LIN-EVENT-TRIGGERED-FRAME";
                    LinEventTriggeredFrame._typeDescriptor.QualifiedName = "LinEventTriggeredFrame";
                    LinEventTriggeredFrame._typeDescriptor.Description = "An event triggered frame is used as a placeholder to allow multiple slave nodes to provide its response. The header of an event triggered frame is transmitted when a frame slot allocated to the event triggered frame is processed. The publisher of an associated unconditional frame shall only transmit the response if at least one of the signals carried in its unconditional frame is updated. The LIN Master discovers and purges collisions with the collisionResolvingScheduleTable. The event controlled frame shall not contain any Pdus.";
                    LinEventTriggeredFrame._typeDescriptor.RecommendedPackage = "Frames";
                    LinEventTriggeredFrame._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    LinEventTriggeredFrame._typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface this type realizes, from the event-triggered frame
                    // interface down to the general AUTOSAR object interfaces.
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(ILinEventTriggeredFrameHelper.TypeDescriptor);
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(ILinFrameHelper.TypeDescriptor);
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameHelper.TypeDescriptor);
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    LinEventTriggeredFrame._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are not built here but taken by name from the interface
                    // helpers that declare them, so the names must match the keys those
                    // descriptors use.
                    LinEventTriggeredFrame._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    LinEventTriggeredFrame._typeDescriptor.PropertyDescriptors.Add(IFrameHelper.TypeDescriptor.PropertyDescriptors["FrameLength"]);
                    LinEventTriggeredFrame._typeDescriptor.PropertyDescriptors.Add(IFrameHelper.TypeDescriptor.PropertyDescriptors["PduToFrameMappings"]);
                    LinEventTriggeredFrame._typeDescriptor.PropertyDescriptors.Add(ILinEventTriggeredFrameHelper.TypeDescriptor.PropertyDescriptors["CollisionResolvingScheduleRef"]);
                    LinEventTriggeredFrame._typeDescriptor.PropertyDescriptors.Add(ILinEventTriggeredFrameHelper.TypeDescriptor.PropertyDescriptors["LinUnconditionalFrameRefs"]);

                }
                return LinEventTriggeredFrame._typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the static descriptor, so code holding only a base reference gets
            // this class's descriptor.
            return TypeDescriptor as ITypeDescriptor;
        }

        #endregion

        #region IReflectable Members
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first, and a name it reports as
            // found is returned without looking at this class's properties.
            object res = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return res;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == "FrameLength")
            {
                found = true;
                return this.FrameLength;
            }
            else if (propertyName == "PduToFrameMappings")
            {
                // Reading a collection or the schedule reference through reflection creates it if
                // needed, so these branches never return null.
                found = true;
                return this.PduToFrameMappings;
            }
            else if (propertyName == "CollisionResolvingScheduleRef")
            {
                found = true;
                return this.CollisionResolvingScheduleRef;
            }
            else if (propertyName == "LinUnconditionalFrameRefs")
            {
                found = true;
                return this.LinUnconditionalFrameRefs;
            }
            // An unknown name sets found to false and returns null, so callers must use found to
            // tell an unknown name apart from a property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the named property; true when it was set.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, so a name it handles is never matched below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "VariationPoint")
            {
                // The value is converted with as, so a value of another type is stored as null and
                // the call still reports success.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "FrameLength")
            {
                // Goes through the FrameLength setter so the facet check and the validator message
                // also apply to values set by reflection.
                this.FrameLength = value as string;
                return true;
            }
            else if (propertyName == "PduToFrameMappings")
            {
                // Replaces the whole content: the old mappings are cleared before the new ones are
                // added. The value must be an IEnumerable of IPduToFrameMapping, and passing this
                // collection itself would clear it before it is read.
                this.PduToFrameMappings.Clear();
                IEnumerator<IPduToFrameMapping> enumerator = (value as IEnumerable<IPduToFrameMapping>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IPduToFrameMapping item = enumerator.Current;
                    this.PduToFrameMappings.Add(item);
                }
                return true;
            }
            else if (propertyName == "CollisionResolvingScheduleRef")
            {
                // The schedule reference cannot be replaced through reflection; its target is
                // changed through the object the getter returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'LinEventTriggeredFrame.CollisionResolvingScheduleRef' is readonly.");
            }
            else if (propertyName == "LinUnconditionalFrameRefs")
            {
                // Same replace-all behavior as PduToFrameMappings: clear first, then add each
                // reference from the given sequence in order.
                this.LinUnconditionalFrameRefs.Clear();
                IEnumerator<ILinUnconditionalFrameObjectRef> enumerator = (value as IEnumerable<ILinUnconditionalFrameObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ILinUnconditionalFrameObjectRef item = enumerator.Current;
                    this.LinUnconditionalFrameRefs.Add(item);
                }
                return true;
            }
            // False tells the caller no property with this name exists on the class or its base.
            return false;
        }
        #endregion

        #region Additional Methods

        // Deletes the specified child object from its corresponding collection.
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes all of its own children, by passing null to its DeleteChild,
            // and is flagged as deleted before it is removed from this frame.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means delete all children: every branch below runs, and each
            // optional member and collection is cleared in turn. For a non-null child, only the
            // first slot holding it is cleared, and the method returns at once.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // Returning here stops a specific child from also being searched for in the slots
                // below.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LinUnconditionalFrameRefs.Contains(objectToBeDeleted as ILinUnconditionalFrameObjectRef))
            {
                this.LinUnconditionalFrameRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The PDU-to-frame mappings are checked last; with a null argument this branch ends
            // the clearing pass. A non-null object found in no slot reaches the exception instead.
            if (objectToBeDeleted == null || this.PduToFrameMappings.Contains(objectToBeDeleted as IPduToFrameMapping))
            {
                this.PduToFrameMappings.DeleteChild(objectToBeDeleted);
                return;
            }
            else
            {
                // Reached only by a non-null object that is in none of the checked slots, after it
                // has already been flagged as deleted.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region IXmlFormat

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first, because the schema puts them
            // before the frame's own elements; the reader expects the same order.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Optional elements are written only when set, and an empty collection writes no
            // wrapper element, so reading the output back leaves those members unset or empty.
            if (this._frameLength != null)
            {
                xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.FrameLength);
                xmlWriter.WriteEndElement();
            }
            if (this.PduToFrameMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IPduToFrameMapping> enumerator = this.PduToFrameMappings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item is cast to the concrete PduToFrameMapping class, so the collection
                    // may only hold instances of that class when it is written.
                    PduToFrameMapping item = (PduToFrameMapping)enumerator.Current;
                    xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The getter always returns a reference object, so an empty or missing target path is
            // what decides whether the element is written.
            if (this.CollisionResolvingScheduleRef != null && !string.IsNullOrEmpty(this.CollisionResolvingScheduleRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COLLISION-RESOLVING-SCHEDULE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.CollisionResolvingScheduleRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.LinUnconditionalFrameRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("LIN-UNCONDITIONAL-FRAME-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ILinUnconditionalFrameObjectRef> enumerator = this.LinUnconditionalFrameRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each reference gets its own LIN-UNCONDITIONAL-FRAME-REF element inside the
                    // wrapper, in the order the collection holds them.
                    ILinUnconditionalFrameObjectRef item = enumerator.Current;
                    xmlWriter.WriteStartElement("LIN-UNCONDITIONAL-FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements and leaves the reader on the first node
            // after them. Each optional element below is handled only if it is the current node,
            // so elements must appear in the order this method checks them.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object, so this assignment sets the
                // same instance again; it then reads its own content from the reader.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves past the end of the element just read so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-LENGTH")
            {
                // An empty FRAME-LENGTH element carries no text, so FrameLength stays null;
                // otherwise the reader moves to the text node, which CheckTextNode inspects before
                // the content is read as a string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRAME-LENGTH");
                    // Goes through the setter, so a value that fails the facet check is stored and
                    // reported to the validator.
                    this.FrameLength = xmlReader.ReadContentAsString();
                }
                // Moves past the FRAME-LENGTH element, or past the self-closing element when it
                // was empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps inside the wrapper so the loop starts on its first child node.
                    xmlReader.Read();

                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPING")
                        {
                            ((IXmlFormat)this.PduToFrameMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node, such as an unknown element, is passed to
                            // HandleUnexpectedXmlNode with the wrapper's name for reporting.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TO-FRAME-MAPPINGS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COLLISION-RESOLVING-SCHEDULE-REF")
            {
                ((IXmlFormat)this.CollisionResolvingScheduleRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-UNCONDITIONAL-FRAME-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-UNCONDITIONAL-FRAME-REF")
                        {
                            ((IXmlFormat)this.LinUnconditionalFrameRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LIN-UNCONDITIONAL-FRAME-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LIN-UNCONDITIONAL-FRAME-REFS");
                        }
                    }
                }
                // Leaves the reader on the node after the wrapper, or after the self-closing
                // element, for whatever the caller reads next.
                xmlReader.Read();
            }
        }

        #endregion

    }
}
