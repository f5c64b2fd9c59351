/*
 * Represents a grant on a service-interface event as a model element with four parts of its own: a
 * variation point, a process-design reference, a list of remote-subject references and an event
 * instance reference. ProcessDesignRef and RemoteSubjectRefs are created on first read, so their
 * getters never return null, while VariationPoint and EventIref stay null until assigned.
 * Name-based property access, visitor traversal, child deletion and XML reading and writing each
 * handle the inherited parts first and then these four in one fixed order. The XML reader checks
 * for elements in the same order the writer emits them. A static type descriptor, built once,
 * describes the class to the rest of the model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to define a Grant for a ServiceInterface.event.
    /// [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class ComEventGrantDesign : AutosarIdentifiableObject, IComEventGrantDesign
    {
        #region Attributes

        /// <summary>
        /// Optional child. It is null until set directly, through SetPropertyValue, or while
        /// reading XML.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created by the ProcessDesignRef getter on first access and never replaced afterwards.
        /// </summary>
        private IProcessDesignObjectRef _processDesignRef;
        /// <summary>
        /// Created by the RemoteSubjectRefs getter on first access and owned by this grant.
        /// </summary>
        private IAbstractIamRemoteSubjectObjectRefCollection _remoteSubjectRefs;
        /// <summary>
        /// Optional child. Its setter makes this grant the value's ParentElement.
        /// </summary>
        private IEventInExecutableInstanceRef _eventIref;
        /// <summary>
        /// One descriptor shared by every instance. It is filled by the static TypeDescriptor
        /// getter on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Leaves all four own parts unset. The two reference parts appear once they are first
        /// read.
        /// </summary>
        public ComEventGrantDesign()
        {
        }

        /// <summary>
        /// Passes the owning element to the base class, so the new grant starts out attached to
        /// that parent.
        /// </summary>
        public ComEventGrantDesign(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base class. No parent is set here.
        /// </summary>
        public ComEventGrantDesign(String shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IHasVariationPoint Members

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // A non-null value gets this grant as its ParentElement. Assigning null only empties
            // the slot.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IGrantDesign Members

        public IProcessDesignObjectRef ProcessDesignRef
        {
            // Creating the reference on first read means callers and serializers can use it
            // without a null check. This is also why DeleteChild has no branch that removes it.
            get
            {
                if (_processDesignRef == null)
                {
                    _processDesignRef = new ProcessDesignObjectRef(this);
                }
                return _processDesignRef;
            }
        }

        #endregion

        #region IComGrantDesign Members

        public IAbstractIamRemoteSubjectObjectRefCollection RemoteSubjectRefs
        {
            // Created on first read with this grant as owner, so Count and Add can always be used
            // directly.
            get
            {
                if (_remoteSubjectRefs == null)
                {
                    _remoteSubjectRefs = new AbstractIamRemoteSubjectObjectRefCollection((IAutosarObjectBase)this);
                }
                return _remoteSubjectRefs;
            }
        }

        #endregion

        #region IComEventGrantDesign Members

        public IEventInExecutableInstanceRef EventIref
        {
            get { return _eventIref; }
            // Same ownership rule as VariationPoint: a non-null value is re-parented to this
            // grant, and null just clears the field.
            set
            {
                _eventIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IAutosarObjectBase Members
        /// <summary>
        /// Looks up a referrable descendant by short name in this order: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint. The first non-null hit is returned, so
        /// if Desc and Annotations both match, the Desc match wins. The reference parts and
        /// EventIref are not searched, and null means no match.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }
        #endregion

        #region Operations

        /// <summary>
        /// Deleted elements are skipped together with their whole subtree. Otherwise the grant
        /// visits itself and then raises the level for its children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Every child visit is gated by CurrentLevel <= MaxLevel after the increment. For
            // example, CurrentLevel 0 with MaxLevel 0 becomes 1, and no child is visited.
            // Collections are visited only when non-empty, and the role string names the property.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // The getter creates the reference on demand, so this check passes whenever the level
            // allows. The reference is then visited even when it has no target.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ProcessDesignRef != null))
            {
                ((IAutosarObjectBase)ProcessDesignRef).AcceptVisitor(visitor, "ProcessDesignRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (RemoteSubjectRefs.Count > 0))
            {
                ((IAutosarObjectBase)RemoteSubjectRefs).AcceptVisitor(visitor, "RemoteSubjectRefs");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EventIref != null))
            {
                ((IAutosarObjectBase)EventIref).AcceptVisitor(visitor, "EventIref");
            }
            // Restores the level raised above so that the caller's next siblings are visited at
            // the correct depth. It must stay paired with the increment.
            visitor.CurrentLevel--;
        }

        #endregion

        #region static TypeDescriptor

        /// <summary>
        /// Gets the meta-class description, creating it on first access.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            // Builds the descriptor once and caches it in the static field. Property descriptors
            // are taken from the interface helper descriptors rather than created here.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ComEventGrantDesign));
                    _typeDescriptor.XsdName = "COM-EVENT-GRANT-DESIGN";
                    _typeDescriptor.QualifiedName = "ComEventGrantDesign";
                    _typeDescriptor.Description =
                        "This meta-class represents the ability to define a Grant for a ServiceInterface.event. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "GrantDesigns";
                    // Links to the base class descriptor so that inherited properties and
                    // interfaces can be found through it.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComEventGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Looked up by name in the helper descriptors. These names match the strings
                    // used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IGrantDesignHelper.TypeDescriptor.PropertyDescriptors["ProcessDesignRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IComGrantDesignHelper.TypeDescriptor.PropertyDescriptors["RemoteSubjectRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IComEventGrantDesignHelper.TypeDescriptor.PropertyDescriptors["EventIref"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this class.
        /// </summary>
        /// <returns>
        /// The type descriptor for this class.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance gives back the same object.
            return TypeDescriptor;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Inherited properties are resolved by the base class first and take precedence. An
        /// unknown name sets found to false and returns null. Reading ProcessDesignRef or
        /// RemoteSubjectRefs this way creates them if they do not exist yet.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "ProcessDesignRef")
            {
                found = true;
                return ProcessDesignRef;
            }

            if (propertyName == "RemoteSubjectRefs")
            {
                found = true;
                return RemoteSubjectRefs;
            }

            if (propertyName == "EventIref")
            {
                found = true;
                return EventIref;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Tries the base class first. For the four own names it returns true after setting, except
        /// ProcessDesignRef, which throws. It returns false for any other name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The 'as' cast turns a value of any other type into null, which clears the
                // variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "ProcessDesignRef")
            {
                // The reference object itself cannot be swapped. Its target is changed through the
                // object that ProcessDesignRef returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ComEventGrantDesign.ProcessDesignRef' is readonly.");
            }

            if (propertyName == "RemoteSubjectRefs")
            {
                // Existing entries are discarded first, so afterwards the collection holds exactly
                // the supplied sequence, in its order.
                RemoteSubjectRefs.Clear();
                var values = value as IEnumerable<IAbstractIamRemoteSubjectObjectRef>;
                foreach (IAbstractIamRemoteSubjectObjectRef v in values)
                {
                    RemoteSubjectRefs.Add(v);
                }
                return true;
            }


            if (propertyName == "EventIref")
            {
                EventIref = value as IEventInExecutableInstanceRef;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the given object from its parent.
        /// </summary>
        /// <param name="objectToBeDeleted">Object which has to be deleted from its parent.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // accept possibly set parental reference
                objectToBeDeleted.DeleteChild(null);
                // Mark objectToBeDeleted as deleted for proper deletion of child elements
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single-valued parts are matched by reference equality and removed by setting the
            // slot to null.
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            // Collection parts are matched with Contains, and removal is delegated to the
            // collection's own DeleteChild.
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Going through the property setter clears the slot. Passing null means no new parent
            // is assigned.
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // A remote-subject reference is removed from the list. The lazily created collection
            // itself stays in place.
            if ((objectToBeDeleted == null) || RemoteSubjectRefs.Contains(objectToBeDeleted as IAbstractIamRemoteSubjectObjectRef))
            {
                ((IAutosarObjectBase)RemoteSubjectRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (EventIref == objectToBeDeleted))
            {
                EventIref = null;
                return;
            }

            // Thrown for any object this element does not hold as a deletable child, including
            // ProcessDesignRef.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Xml (de)serialization

        /// <summary>
        /// The base class writes the inherited elements first. The four own elements follow in the
        /// AUTOSAR namespace, in the same order ReadElementsFromXml expects them.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The getter always yields a reference, so the target path decides whether anything is
            // written. A null or empty path writes no PROCESS-DESIGN-REF element.
            if ((ProcessDesignRef != null) && !String.IsNullOrEmpty(ProcessDesignRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ProcessDesignRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty list writes no REMOTE-SUBJECT-REFS wrapper at all, rather than an empty
            // one.
            if (RemoteSubjectRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("REMOTE-SUBJECT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Each entry gets its own REMOTE-SUBJECT-REF element inside the wrapper.
                foreach (var RemoteSubjectRefs_element in RemoteSubjectRefs)
                {
                    xmlWriter.WriteStartElement("REMOTE-SUBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)RemoteSubjectRefs_element).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (EventIref != null)
            {
                xmlWriter.WriteStartElement("EVENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)EventIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// The base class reads the inherited elements first and leaves the reader on the next
        /// node. Each own element is optional and is checked exactly once, in writer order, so one
        /// that appears out of order is not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint replaces any existing variation point with a new one from
                // the factory and parents it before its content is read.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader past the child so that the next check sees the following node.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "PROCESS-DESIGN-REF"))
            {
                ((IXmlFormat)ProcessDesignRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "REMOTE-SUBJECT-REFS"))
            {
                // An empty <REMOTE-SUBJECT-REFS/> has no children and no end tag, so the loop is
                // skipped.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    // The loop ends only at the closing REMOTE-SUBJECT-REFS tag. Any other node is
                    // passed to HandleUnexpectedXmlNode, and then the loop checks again.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "REMOTE-SUBJECT-REF"))
                        {
                            ((IXmlFormat)RemoteSubjectRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if ((xmlReader.NodeType == XmlNodeType.EndElement) &&
                            (xmlReader.LocalName == "REMOTE-SUBJECT-REFS"))
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-SUBJECT-REFS");
                    }
                }
                // Steps past either the empty element or the closing tag, whichever the reader is
                // on.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "EVENT-IREF"))
            {
                // A fresh instance reference is created from the factory and parented before its
                // content is read.
                EventIref = CreateEventIref();
                ((IXmlFormat)EventIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

        /// <summary>
        /// Creates a new object IVariationPoint and adds it to the object.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Creates the object through V4xxMain.Factory. Assigning it through the property
            // replaces any previous value and sets this grant as its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return VariationPoint;
        }

        /// <summary>
        /// Creates a new object IEventInExecutableInstanceRef and adds it to the object.
        /// </summary>
        public IEventInExecutableInstanceRef CreateEventIref()
        {
            // Same pattern as CreateVariationPoint: a factory-made event reference replaces the
            // old one and is parented to this grant.
            EventIref = V4xxMain.Factory.CreateEventInExecutableInstanceRef();

            return EventIref;
        }
    }
}
