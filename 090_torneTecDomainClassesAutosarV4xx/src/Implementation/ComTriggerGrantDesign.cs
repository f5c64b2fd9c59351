/*
 * Models a grant design that ties together an optional variation point, a reference to a process
 * design, a collection of remote subject references and an optional trigger instance reference, on
 * top of an identifiable object. The two single-valued children take their parent link through
 * their setters. The process design reference and the subject collection are created on first
 * read, so they are never null when read through their properties. Visitors, name-based property
 * access, child deletion and XML writing and reading all handle the own children in the same
 * order: variation point, process design reference, remote subject references, trigger reference.
 * The XML methods handle them only after the base class has written or read its own elements.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Each own child is held in a private field and exposed through the properties below, and each
    /// is also reachable by name through GetPropertyValue and SetPropertyValue.
    /// </summary>
    public class ComTriggerGrantDesign :
        AutosarIdentifiableObject, // baseClass
        IComTriggerGrantDesign // self
    {
        /// <summary>
        /// Stays null until it is assigned or created through CreateVariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Has no setter of its own and is filled only by the lazy getter, with this object as its
        /// parent.
        /// </summary>
        private IProcessDesignObjectRef _processDesignRef;
        /// <summary>
        /// Built lazily like the process design reference, so Count and Add can be used without a
        /// null check.
        /// </summary>
        private IAbstractIamRemoteSubjectObjectRefCollection _remoteSubjectRefs;
        private ITriggerInExecutableInstanceRef _triggerIref;

        #region constructors

        public ComTriggerGrantDesign() : base() { }

        /// <summary>
        /// The parent is handed to the base class; no own child is created here.
        /// </summary>
        public ComTriggerGrantDesign(IAutosarObjectBase parent) : base(parent) { }

        public ComTriggerGrantDesign(string shortName) : base(shortName) { }

        #endregion

        #region properties

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning a non-null value sets its ParentElement to this object. Assigning null
            // only drops the field, and the previous child keeps whatever ParentElement it had.
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public IProcessDesignObjectRef ProcessDesignRef
        {
            // Reading this property creates an empty reference when none exists, so later null
            // checks on it always pass.
            get
            {
                if (_processDesignRef == null)
                    _processDesignRef = new ProcessDesignObjectRef(this);
                return _processDesignRef;
            }
        }

        public IAbstractIamRemoteSubjectObjectRefCollection RemoteSubjectRefs
        {
            get
            {
                if (_remoteSubjectRefs == null)
                    _remoteSubjectRefs = new AbstractIamRemoteSubjectObjectRefCollection(this);
                return _remoteSubjectRefs;
            }
        }

        public ITriggerInExecutableInstanceRef TriggerIref
        {
            get { return _triggerIref; }
            // Keeps the parent link the same way the VariationPoint setter does.
            set
            {
                _triggerIref = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }
        #endregion

        #region indexers

        public override IAutosarReferrableObject this[string shortName]
        {
            // Looks up a short name in Desc, AdminData, Introduction, Annotations and
            // VariationPoint, in that order, and returns the first non-null hit. It returns null
            // if none of them matches. The process design reference, the subject references and
            // the trigger reference are not searched.
            get
            {
                IAutosarReferrableObject autosarReferrable;

                if (this.Desc != null)
                {
                    autosarReferrable = this.Desc[shortName];
                    if (autosarReferrable != null)
                        return autosarReferrable;
                }

                if (this.AdminData != null)
                {
                    autosarReferrable = this.AdminData[shortName];
                    if (autosarReferrable != null)
                        return autosarReferrable;
                }

                if (this.Introduction != null)
                {
                    autosarReferrable = this.Introduction[shortName];
                    if (autosarReferrable != null)
                        return autosarReferrable;
                }

                autosarReferrable = this.Annotations[shortName];
                if (autosarReferrable != null)
                    return autosarReferrable;

                if (this.VariationPoint != null)
                {
                    autosarReferrable = this.VariationPoint[shortName];
                    if (autosarReferrable != null)
                        return autosarReferrable;
                }

                return null;
            }
        }
        #endregion

        #region create methods

        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh factory object and goes through
            // the setter, so the parent link is set.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public ITriggerInExecutableInstanceRef CreateTriggerIref()
        {
            // Replaces any existing trigger reference with a new factory object and links it to
            // this parent.
            TriggerIref = V4xxMain.Factory.CreateTriggerInExecutableInstanceRef();
            return TriggerIref;
        }
        #endregion

        #region inherited methods

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped together with all of its children.
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
            // The depth is raised before the children are checked, so each child is visited only
            // while CurrentLevel stays within MaxLevel. For example, with CurrentLevel 0 and
            // MaxLevel 0, the level becomes 1 and only this node itself is visited.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
                this.LongName.AcceptVisitor(visitor, "LongName");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
                this.Desc.AcceptVisitor(visitor, "Desc");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
                this.AdminData.AcceptVisitor(visitor, "AdminData");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
                this.Introduction.AcceptVisitor(visitor, "Introduction");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
                this.Annotations.AcceptVisitor(visitor, "Annotations");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");

            // Because the getter creates the reference on demand, this branch visits an empty
            // reference even when none was set.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ProcessDesignRef != null))
                this.ProcessDesignRef.AcceptVisitor(visitor, "ProcessDesignRef");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RemoteSubjectRefs.Count > 0))
                this.RemoteSubjectRefs.AcceptVisitor(visitor, "RemoteSubjectRefs");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TriggerIref != null))
                this.TriggerIref.AcceptVisitor(visitor, "TriggerIref");

            // Restores the depth so that siblings visited after this node are compared at the same
            // level.
            visitor.CurrentLevel--;
        }
        #endregion

        #region type descriptor support

        /// <summary>
        /// Built once on first access to TypeDescriptor and reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="TypeDescriptor" /> of this type.
        /// </summary>
        /// <value>The descriptor describes this type.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The base descriptor is set to the identifiable object's descriptor, so the
                    // properties inherited from the base are described there. The realized
                    // interfaces are then listed explicitly.
                    _typeDescriptor = new TypeDescriptor(typeof(ComTriggerGrantDesign));
                    _typeDescriptor.XsdName = "COM-TRIGGER-GRANT-DESIGN";
                    _typeDescriptor.QualifiedName = "ComTriggerGrantDesign";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a Grant for a ServiceInterface.trigger. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "GrantDesigns";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComTriggerGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // The four property descriptors are taken by name from the interface helpers'
                    // descriptors and added in the same order as the own properties are handled
                    // elsewhere.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGrantDesignHelper.TypeDescriptor.PropertyDescriptors["ProcessDesignRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComGrantDesignHelper.TypeDescriptor.PropertyDescriptors["RemoteSubjectRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComTriggerGrantDesignHelper.TypeDescriptor.PropertyDescriptors["TriggerIref"]);
                }

                return _typeDescriptor;
            }
        }

        /// <inheritdoc />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, and the own names are only checked when the base did
            // not recognise the name.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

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
            if (propertyName == "TriggerIref")
            {
                found = true;
                return TriggerIref;
            }

            // For an unknown name, found is set to false and null is returned, so callers can tell
            // a missing property from a property whose value is null.
            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are set by the base class, and its true result ends the call
            // here.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "VariationPoint")
            {
                // The value is converted with as, so a value of another type clears the variation
                // point instead of throwing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProcessDesignRef")
            {
                // The process design reference can only be changed through its own object, so
                // setting it by name raises an exception.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ComTriggerGrantDesign.ProcessDesignRef' is readonly.");
            }
            if (propertyName == "RemoteSubjectRefs")
            {
                // The collection is emptied first and then refilled in enumeration order. The
                // value is expected to enumerate IAbstractIamRemoteSubjectObjectRef items.
                RemoteSubjectRefs.Clear();
                System.Collections.Generic.IEnumerator<IAbstractIamRemoteSubjectObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<IAbstractIamRemoteSubjectObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAbstractIamRemoteSubjectObjectRef child = enumerator.Current;
                    RemoteSubjectRefs.Add(child);
                }
                return true;
            }
            if (propertyName == "TriggerIref")
            {
                TriggerIref = value as ITriggerInExecutableInstanceRef;
                return true;
            }
            // Returns false for an unrecognised name, so the caller knows nothing was set.
            return false;
        }

        /// <inheritdoc />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has all of its own children removed through
            // DeleteChild(null) and is marked deleted, and only then is it detached from this
            // object below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // When objectToBeDeleted is null, every branch runs in turn and clears its child.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
                { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // With a non-null target, the first branch that matches detaches it and returns, so
            // the later branches do not run.
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
                { LongName = null; if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
                { Desc = null; if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
                { AdminData = null; if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
                { Introduction = null; if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
                { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
                { VariationPoint = null; if (objectToBeDeleted != null) return; }
            // The collection's own DeleteChild is given either the matched reference or null.
            if ((objectToBeDeleted == null) || (this.RemoteSubjectRefs.Contains(objectToBeDeleted as IAbstractIamRemoteSubjectObjectRef)))
                { this.RemoteSubjectRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Last branch: a null target clears the trigger reference. A non-null target that
            // matched none of the children checked above raises ArgumentOutOfRangeException.
            if ((objectToBeDeleted == null) || (TriggerIref == objectToBeDeleted))
                TriggerIref = null;
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first so that the own elements follow them in the
            // order that ReadElementsFromXml expects. Each own element is wrapped in its tag in
            // the AR namespace.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An unset reference, such as one created only by reading the property, has no target
            // path and is left out of the output.
            if ((ProcessDesignRef != null) && (!string.IsNullOrEmpty(ProcessDesignRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PROCESS-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessDesignRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Writes one REMOTE-SUBJECT-REFS wrapper with a REMOTE-SUBJECT-REF element for each
            // entry, in collection order. When the collection is empty, nothing is written.
            if (RemoteSubjectRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("REMOTE-SUBJECT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IAbstractIamRemoteSubjectObjectRef item in RemoteSubjectRefs)
                {
                    xmlWriter.WriteStartElement("REMOTE-SUBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (TriggerIref != null)
            {
                xmlWriter.WriteStartElement("TRIGGER-IREF", XmlFormatHelpers.ArNamespaceUrl);
                TriggerIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads its elements first. After that, each own element is optional
            // and is only recognised when it appears in the same order as it is written.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // Any existing variation point is replaced by a new one before its content is
                // read.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances past the element just read so that the next check sees the following
                // node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROCESS-DESIGN-REF"))
            {
                // The lazily created reference is filled in place instead of being replaced.
                ProcessDesignRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REMOTE-SUBJECT-REFS"))
            {
                // An empty REMOTE-SUBJECT-REFS element has no children and no end tag, so only the
                // Read after this block runs for it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each REMOTE-SUBJECT-REF becomes a new entry appended to the collection.
                        // The wrapper's end tag ends the loop, and any other node is passed to
                        // HandleUnexpectedXmlNode.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REMOTE-SUBJECT-REF"))
                        {
                            RemoteSubjectRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "REMOTE-SUBJECT-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-SUBJECT-REFS");
                        }
                    }
                }
                // Steps past the wrapper's end tag, or past the empty wrapper element itself.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER-IREF"))
            {
                // A fresh trigger reference is created and linked before its content is read.
                TriggerIref = CreateTriggerIref();
                TriggerIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
