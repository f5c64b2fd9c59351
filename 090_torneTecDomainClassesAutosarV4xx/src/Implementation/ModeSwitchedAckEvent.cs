/*
 * Models an event in an AUTOSAR-style object tree that points at a mode switch point, a runnable
 * entity and an activation reason, and can list disabled mode instance references and one optional
 * variation point. The reference objects and the collection are created on first read and owned by
 * the event, while the variation point is assigned explicitly and reparented on assignment. The
 * same set of children is used by the short-name lookup, the visitor walk, the name-based property
 * accessors, child deletion and XML serialization, and each of these handles inherited members
 * before this type's own. Writing and reading process elements in one fixed order, so that the
 * reader can consume what the writer produced.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This event is raised when the referenced ModeSwitchPoint has been processed or an error occurred.
    /// </summary>
    public class ModeSwitchedAckEvent : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractEvent, IRteEvent, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, IModeSwitchedAckEvent, ISwcInternalBehavior_Event
    {
        #region Declarations
        /// <summary>
        /// Stays null until ActivationReasonRepresentationRef is first read. From then on it holds
        /// one reference object whose parent is this event.
        /// </summary>
        private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
        /// <summary>
        /// Created on first access to DisabledModeIrefs, with this event as owner, and never
        /// replaced after that. SetPropertyValue and DeleteChild change its contents in place.
        /// </summary>
        private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
        private IRunnableEntityObjectRef _startOnEventRef;
        /// <summary>
        /// Unlike the other children this is not created lazily. It is null until assigned, either
        /// through the setter, through CreateVariationPoint or while reading XML.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IModeSwitchPointObjectRef _eventSourceRef;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the  class.
        /// </summary>
        public ModeSwitchedAckEvent() :
            base()
        {
        }
        /// <summary>
        /// Initializes a new instance of the  class.
        /// </summary>
        public ModeSwitchedAckEvent(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) :
            base(parent)
        {
        }
        /// <summary>
        /// Initializes a new instance of the  class.
        /// </summary>
        public ModeSwitchedAckEvent(System.String shortName) :
            base(shortName)
        {
        }
        #endregion

        #region Interface IAbstractEvent - "public" Properties
        /// <summary>
        /// Getter for single element ActivationReasonRepresentationRef.
        /// </summary>
        public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
        {
            get
            {
                // On first read an empty reference owned by this event is created, so the getter
                // never returns null. As a result any read creates the object, including the reads
                // made by AcceptVisitor, GetPropertyValue and WriteElementsAsXml.
                if (_activationReasonRepresentationRef == null)
                {
                    _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
                }
                return _activationReasonRepresentationRef;
            }
        }
        #endregion

        #region Interface IRteEvent - "public" Properties
        /// <summary>
        /// Getter for element collection DisabledModeIrefs.
        /// </summary>
        public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
        {
            get
            {
                // Lazy creation means callers can add to or clear the collection without checking
                // for null. An untouched event gets an empty collection the first time it is
                // visited or written.
                if (_disabledModeIrefs == null)
                {
                    _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
                }
                return _disabledModeIrefs;
            }
        }

        /// <summary>
        /// Getter for single element StartOnEventRef.
        /// </summary>
        public IRunnableEntityObjectRef StartOnEventRef
        {
            get
            {
                // Same lazy pattern as ActivationReasonRepresentationRef: the reference exists
                // after the first read. Whether it points anywhere depends on its TargetPath.
                if (_startOnEventRef == null)
                {
                    _startOnEventRef = new RunnableEntityObjectRef(this);
                }
                return _startOnEventRef;
            }
        }
        #endregion

        #region Interface IHasVariationPoint - "public" Properties
        /// <summary>
        /// Gets or sets the single element VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is replaced before the new value is reparented. Assigning null only
                // clears the field and does not touch the previous object's ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    // The reparenting makes the assigned variation point report this event as its
                    // owner, including one that was built by V4xxMain.Factory in
                    // CreateVariationPoint.
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Interface IModeSwitchedAckEvent - "public" Properties
        /// <summary>
        /// Getter for single element EventSourceRef.
        /// </summary>
        public IModeSwitchPointObjectRef EventSourceRef
        {
            get
            {
                // Created on first read just like the other references, so the non-null test on it
                // in WriteElementsAsXml always passes. Only TargetPath then decides whether it is
                // written.
                if (_eventSourceRef == null)
                {
                    _eventSourceRef = new ModeSwitchPointObjectRef(this);
                }
                return _eventSourceRef;
            }
        }
        #endregion

        #region Virtual Overrides
        /// <inheritdoc/>
        public override IAutosarReferrableObject this[System.String shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;

                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, then VariationPoint. The first non-null match wins, so if two
                // children both resolve the same short name, the earlier one hides the later.
                if (Desc != null)
                {
                    foundObject = Desc[shortName];
                    if (foundObject != null) return foundObject;
                }

                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];
                    if (foundObject != null) return foundObject;
                }

                if (Introduction != null)
                {
                    foundObject = Introduction[shortName];
                    if (foundObject != null) return foundObject;
                }

                // Annotations is queried without a null test, unlike the single-valued children
                // above.
                foundObject = Annotations[shortName];
                if (foundObject != null) return foundObject;

                // The reference objects and DisabledModeIrefs are not searched, so names that
                // resolve only inside them are not found through this indexer.
                if (VariationPoint != null)
                {
                    foundObject = VariationPoint[shortName];
                    if (foundObject != null) return foundObject;
                }

                // Null means that none of the searched children resolved the short name.
                return null;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The type safe child creator for 'VariationPoint'.
        /// </summary>
        /// <returns>The new child object for the 'VariationPoint' property.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The new object is assigned through the VariationPoint setter, so its ParentElement
            // becomes this event. Any previous variation point is dropped from the field without
            // being marked deleted.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // A deleted event is skipped together with its whole subtree, and the visitor is not
            // called for it at all.
            if (IsDeleted) return;

            // The event itself is visited before any of its children, which makes this a pre-order
            // walk that passes the role given by the parent.
            visitor.Visit(this, role);
            // The depth is raised once for all children and checked against MaxLevel before each
            // one. For example, with CurrentLevel 0 and MaxLevel 0 on entry, the level becomes 1,
            // which exceeds 0, so only the event itself is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Because the reference getters create their objects, this test and the ones for
            // StartOnEventRef and EventSourceRef always pass, and all three references are visited
            // even when they are empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ActivationReasonRepresentationRef != null)
            {
                ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
            }
            // Collections are visited only when they hold at least one element, so an empty
            // DisabledModeIrefs produces no visit.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DisabledModeIrefs.Count > 0)
            {
                DisabledModeIrefs.AcceptVisitor(visitor, "DisabledModeIrefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && StartOnEventRef != null)
            {
                StartOnEventRef.AcceptVisitor(visitor, "StartOnEventRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EventSourceRef != null)
            {
                EventSourceRef.AcceptVisitor(visitor, "EventSourceRef");
            }
            // Restoring the level leaves the visitor at the depth the caller had, so the siblings
            // of this event are checked against MaxLevel at the same level.
            visitor.CurrentLevel--;
        }
        #endregion

        #region TypeDescriptor
        /// <summary>
        /// Built once on the first TypeDescriptor read and shared by every instance, which is also
        /// what GetTypeDescriptor returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Type Descriptor instance that contains all (dynamic) information about this type.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // BaseTypeDescriptor chains this descriptor to AutosarIdentifiableObject,
                    // whose own descriptor describes the inherited members.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ModeSwitchedAckEvent)) { XsdName = "MODE-SWITCHED-ACK-EVENT", QualifiedName = "ModeSwitchedAckEvent", Description = "This event is raised when the referenced ModeSwitchPoint has been processed or an error occurred.", BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor, LifeCycleStatus = "valid" };
                    // Lists the interfaces this type realizes, taking each descriptor from its
                    // helper class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeSwitchedAckEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are not defined here but are taken by name from the
                    // interface helpers that declare them. Each name must exist in that helper's
                    // PropertyDescriptors for the lookup to succeed.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeSwitchedAckEventHelper.TypeDescriptor.PropertyDescriptors["EventSourceRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc/>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
        #endregion

        #region PropertyAccessors
        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Was the property found?</param>
        /// <returns>The value of the property if it was found.</returns>
        public override object GetPropertyValue(String propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names take precedence. This
            // type's own names are only checked when the base reports found as false.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return returnValue;

            switch (propertyName)
            {
                case "ActivationReasonRepresentationRef":
                    found = true;
                    // Returning a reference through its getter creates it if needed, so the lookup
                    // never yields null for the three reference properties.
                    return ActivationReasonRepresentationRef;
                case "DisabledModeIrefs":
                    found = true;
                    return DisabledModeIrefs;
                case "StartOnEventRef":
                    found = true;
                    return StartOnEventRef;
                case "VariationPoint":
                    found = true;
                    // Unlike the reference properties this can return null while found is true,
                    // meaning the property exists but has no value.
                    return VariationPoint;
                case "EventSourceRef":
                    found = true;
                    return EventSourceRef;
            }
            // Names that are unknown to both the base and this type end here, with found false and
            // a null result.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        public override Boolean SetPropertyValue(String propertyName, object value)
        {
            // Inherited properties are handled by the base class. A true result means the value
            // was already applied there.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "ActivationReasonRepresentationRef":
                    // The reference properties cannot be replaced through this method. The thrown
                    // exception, rather than a false result, tells the caller the name exists but
                    // is read-only, and the existing reference object has to be changed instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeSwitchedAckEvent.ActivationReasonRepresentationRef' is readonly.");
                case "DisabledModeIrefs":
                    // Setting the collection replaces its contents: the collection is cleared
                    // first and then refilled. If value is not an
                    // IEnumerable<IRModeInAtomicSwcInstanceRef>, the `as` cast gives null and
                    // GetEnumerator throws, after the collection has already been emptied.
                    DisabledModeIrefs.Clear();
                    IEnumerator<IRModeInAtomicSwcInstanceRef> enumeratorDisabledModeIrefs = (value as IEnumerable<IRModeInAtomicSwcInstanceRef>).GetEnumerator();
                    while (enumeratorDisabledModeIrefs.MoveNext())
                    {
                        IRModeInAtomicSwcInstanceRef collectionElement = enumeratorDisabledModeIrefs.Current;
                        // Elements are added in the order the enumerable yields them, and any
                        // duplicates it contains are passed to Add as well.
                        DisabledModeIrefs.Add(collectionElement);
                    }
                    return true;
                case "StartOnEventRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeSwitchedAckEvent.StartOnEventRef' is readonly.");
                case "VariationPoint":
                    // A value that is not an IVariationPoint becomes null through the `as` cast
                    // and so clears the property instead of failing.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "EventSourceRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeSwitchedAckEvent.EventSourceRef' is readonly.");
                default:
                    // A false result tells the caller that this type does not know the name.
                    return false;
            }
            return false;
        }
        #endregion

        #region DeleteChild
        /// <inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before a given object is unlinked, DeleteChild(null) is called on it so that it
            // clears its own children, and it is then flagged as deleted. This happens even if the
            // later branches find that it is not a child of this event.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument matches every branch, so every child is cleared for null.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a specific object only the first branch whose child matches acts, and the
                // return after it stops the cascade. With null every branch acts, so all of these
                // children are cleared in turn.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            {
                if (objectToBeDeleted == null || LongName == objectToBeDeleted)
                {
                    LongName = null;
                    if (objectToBeDeleted != null) return;
                }
                {
                    if (objectToBeDeleted == null || Desc == objectToBeDeleted)
                    {
                        Desc = null;
                        if (objectToBeDeleted != null) return;
                    }
                    {
                        if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
                        {
                            AdminData = null;
                            if (objectToBeDeleted != null) return;
                        }
                        {
                            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
                            {
                                Introduction = null;
                                if (objectToBeDeleted != null) return;
                            }
                            {
                                // Annotations, like ShortNameFragments, are matched by membership,
                                // and removal is left to the collection's own DeleteChild.
                                if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
                                {
                                    Annotations.DeleteChild(objectToBeDeleted);
                                    if (objectToBeDeleted != null) return;
                                }
                                {
                                    // The disabled mode instance references are removed through
                                    // the collection, so the collection itself stays attached to
                                    // this event.
                                    if (objectToBeDeleted == null || DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef))
                                    {
                                        DisabledModeIrefs.DeleteChild(objectToBeDeleted);
                                        if (objectToBeDeleted != null) return;
                                    }
                                    {
                                        // This is the last candidate. The three reference objects
                                        // appear in no branch, so passing one of them, or any
                                        // object that is not a child, leads to the exception
                                        // below.
                                        if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                                        {
                                            VariationPoint = null;
                                        }
                                        else
                                        {
                                            // When this is reached, the argument has already been
                                            // marked IsDeleted by the step at the top of the
                                            // method.
                                            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Serialization and Deserialization
        /// <summary>
        /// Writes the content of the object to the given XML stream.
        /// </summary>
        /// <param name="xmlWriter">The XML stream.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The elements below then follow in the same
            // order ReadElementsFromXml expects them, and changing this order breaks reading the
            // output back in.
            base.WriteElementsAsXml(xmlWriter);
            // A reference is written only when it has a non-empty TargetPath, so the empty
            // references created by the getters leave no trace in the XML.
            if (ActivationReasonRepresentationRef != null && !String.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                (ActivationReasonRepresentationRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The wrapper element is omitted when the collection is empty. Otherwise each entry is
            // wrapped in its own DISABLED-MODE-IREF element, and each item is cast to
            // RModeInAtomicSwcInstanceRef by the foreach.
            if (DisabledModeIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement(@"DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (RModeInAtomicSwcInstanceRef item in DisabledModeIrefs)
                {
                    xmlWriter.WriteStartElement(@"DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (StartOnEventRef != null && !String.IsNullOrEmpty(StartOnEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                (StartOnEventRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The variation point is written whenever one is assigned, with its content delegated
            // to its own IXmlFormat implementation.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (EventSourceRef != null && !String.IsNullOrEmpty(EventSourceRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"EVENT-SOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                (EventSourceRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of the object from the given XML stream.
        /// </summary>
        /// <param name="xmlReader">The XML stream.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and leaves the reader on the next
            // node. Every block below is optional and tests the current node, so elements are
            // recognised only in this fixed order, and one that appears out of order is not
            // handled by this method.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
            {
                (ActivationReasonRepresentationRef as IXmlFormat).ReadFromXml(xmlReader);
                // Advances the reader past the element just handled, so that the next test sees
                // whatever follows it.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "DISABLED-MODE-IREFS")
            {
                // An empty wrapper such as <DISABLED-MODE-IREFS/> has no children and no end tag,
                // so the loop is skipped. The Read after the block steps past the wrapper in both
                // cases.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
                        {
                            (DisabledModeIrefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The closing wrapper tag ends the loop, and the Read after the loop
                            // then moves past that tag.
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && xmlReader.LocalName == "DISABLED-MODE-IREFS")
                            {
                                break;
                            }
                            // Any other node inside the wrapper, such as an unknown element, is
                            // passed on together with this event and the wrapper name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "START-ON-EVENT-REF")
            {
                (StartOnEventRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object, so any variation point this
                // event had before is replaced by a fresh one before it is filled from the XML.
                VariationPoint = CreateVariationPoint();
                (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "EVENT-SOURCE-REF")
            {
                (EventSourceRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
