/*
 * Holds a grant design that links a process design reference, a collection of remote subject
 * references and a required-method instance reference to an identifiable AUTOSAR element, and
 * exposes them to generic tooling. Single-valued children are assigned through setters that make
 * this object their ParentElement. The process design reference and the remote subject collection
 * are created on first read, so their getters never return null. Generic access goes through the
 * static type descriptor, the name-keyed property getter and setter, the visitor walk and the
 * delete routine, and each defers to the base class for inherited members first. XML writing and
 * reading handle the four children in one fixed order that both sides must keep.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to define a Grant for a
    /// ServiceInterface.method. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class ComMethodGrantDesign : AutosarIdentifiableObject
, IComMethodGrantDesign
    {
        /// <summary>
        /// Optional variation point, set only through VariationPoint so that it is reparented.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IProcessDesignObjectRef _processDesignRef;
        /// <summary>
        /// Created on first access of RemoteSubjectRefs with this object as its parent.
        /// </summary>
        private IAbstractIamRemoteSubjectObjectRefCollection _remoteSubjectRefs;
        private IRequiredMethodInExecutableInstanceRef _methodIref;

        public ComMethodGrantDesign()
        {
        }

        public ComMethodGrantDesign(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ComMethodGrantDesign(string shortName)
            : base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // A non-null value is claimed as a child of this object. Assigning null clears the
            // field and leaves the previous child's ParentElement as it was.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IProcessDesignObjectRef ProcessDesignRef
        {
            // Creates an empty reference owned by this object on first access, so the visitor,
            // writer and reader below can use it without null checks. It has no setter, which
            // matches the read-only rule in SetPropertyValue.
            get
            {
                if (_processDesignRef == null)
                {
                    _processDesignRef = new ProcessDesignObjectRef(this);
                }
                return _processDesignRef;
            }
        }

        public IAbstractIamRemoteSubjectObjectRefCollection RemoteSubjectRefs
        {
            // Creates the empty collection on first access with this object as owner, so Count and
            // Add are always usable.
            get
            {
                if (_remoteSubjectRefs == null)
                {
                    _remoteSubjectRefs = new AbstractIamRemoteSubjectObjectRefCollection(this);
                }
                return _remoteSubjectRefs;
            }
        }

        public IRequiredMethodInExecutableInstanceRef MethodIref
        {
            get { return _methodIref; }
            // Same parenting rule as VariationPoint: only a non-null value gets this object as its
            // ParentElement.
            set
            {
                _methodIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            // Resolves a short name by asking Desc, AdminData, Introduction, Annotations and
            // VariationPoint in that order and returning the first non-null hit. Null from all of
            // them means no match. The grant's own references are not searched.
            get
            {
                IAutosarReferrableObject retVal;
                if (Desc != null)
                {
                    retVal = Desc[shortName];
                    if (retVal != null) return retVal;
                }
                if (AdminData != null)
                {
                    retVal = AdminData[shortName];
                    if (retVal != null) return retVal;
                }
                if (Introduction != null)
                {
                    retVal = Introduction[shortName];
                    if (retVal != null) return retVal;
                }
                retVal = Annotations[shortName];
                if (retVal != null) return retVal;
                if (VariationPoint != null)
                {
                    retVal = VariationPoint[shortName];
                    if (retVal != null) return retVal;
                }
                return null;
            }
        }

        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh factory instance, which the
            // setter parents to this object. The property is read back so the caller gets the
            // stored instance.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public IRequiredMethodInExecutableInstanceRef CreateMethodIref()
        {
            // Replaces any existing method reference with a new, parented factory instance.
            MethodIref = V4xxMain.Factory.CreateRequiredMethodInExecutableInstanceRef();
            return MethodIref;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped entirely, including the visit of themselves.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised for the children and restored at the end. A child is visited
            // only while CurrentLevel is at or below MaxLevel. With MaxLevel 0 the level becomes 1
            // here, so only this object itself is visited.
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading ProcessDesignRef creates it if it is absent, so this test always passes and
            // a walk brings an empty reference into being.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessDesignRef != null)
            {
                ProcessDesignRef.AcceptVisitor(visitor, "ProcessDesignRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteSubjectRefs.Count > 0)
            {
                RemoteSubjectRefs.AcceptVisitor(visitor, "RemoteSubjectRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && MethodIref != null)
            {
                MethodIref.AcceptVisitor(visitor, "MethodIref");
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by all instances and built once, on the first request to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Type Descriptor and realized Interfaces

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access. The property descriptors are taken by name from the
                // interface helpers that declare them, so these keys must name properties those
                // helpers declare.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ComMethodGrantDesign));
                    _typeDescriptor.XsdName = "COM-METHOD-GRANT-DESIGN";
                    _typeDescriptor.QualifiedName = "ComMethodGrantDesign";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a Grant for a ServiceInterface.method. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "GrantDesigns";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComMethodGrantDesignHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGrantDesignHelper.TypeDescriptor.PropertyDescriptors["ProcessDesignRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComGrantDesignHelper.TypeDescriptor.PropertyDescriptors["RemoteSubjectRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComMethodGrantDesignHelper.TypeDescriptor.PropertyDescriptors["MethodIref"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion //type descriptor

        #region property value getter/setter

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties win: the base is asked first and its result is returned when it
            // sets found. Otherwise the four own properties are matched by exact, case-sensitive
            // name. Any other name yields null with found false.
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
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
            if (propertyName == "MethodIref")
            {
                found = true;
                return MethodIref;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true when the base or one of the own properties accepts the name, and false
            // for unknown names.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The 'as' cast stores null for a value of another type, as it also does for
                // MethodIref below.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProcessDesignRef")
            {
                // The process design reference has no setter; its content is filled in place, as
                // ReadElementsFromXml does.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ComMethodGrantDesign.ProcessDesignRef' is readonly.");
            }
            if (propertyName == "RemoteSubjectRefs")
            {
                // Replaces the contents rather than the collection instance, which keeps the
                // collection created on first access and its parent. Items are then added one by
                // one from the given collection.
                RemoteSubjectRefs.Clear();
                foreach (IAbstractIamRemoteSubjectObjectRef item in (value as IAbstractIamRemoteSubjectObjectRefCollection))
                {
                    RemoteSubjectRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "MethodIref")
            {
                MethodIref = value as IRequiredMethodInExecutableInstanceRef;
                return true;
            }
            return false;
        }
        #endregion //props

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has its own children deleted and is marked deleted, before
            // the member that owns it is looked up.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each block below handles one of two cases. For a null argument it clears its member
            // and falls through to the next block. For a matching target it removes the target and
            // returns. List members are matched with Contains, single members by reference.
            if (ReferenceEquals(null, objectToBeDeleted) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (ReferenceEquals(null, objectToBeDeleted) || ReferenceEquals(LongName, objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (ReferenceEquals(null, objectToBeDeleted) || ReferenceEquals(Desc, objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (ReferenceEquals(null, objectToBeDeleted) || ReferenceEquals(AdminData, objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (ReferenceEquals(null, objectToBeDeleted) || ReferenceEquals(Introduction, objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (ReferenceEquals(null, objectToBeDeleted) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (ReferenceEquals(null, objectToBeDeleted) || ReferenceEquals(VariationPoint, objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (ReferenceEquals(null, objectToBeDeleted) || RemoteSubjectRefs.Contains(objectToBeDeleted as IAbstractIamRemoteSubjectObjectRef))
            {
                RemoteSubjectRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This last block returns in both cases, so the walk for a null argument never reaches
            // the exception. ProcessDesignRef is not touched by this method.
            if (ReferenceEquals(null, objectToBeDeleted) || ReferenceEquals(MethodIref, objectToBeDeleted))
            {
                MethodIref = null;
                return;
            }
            // Reached only for a non-null object that none of the members holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written first. The children follow in the order VARIATION-POINT,
            // PROCESS-DESIGN-REF, REMOTE-SUBJECT-REFS, METHOD-IREF, which is the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // "VARIATION-POINT"
            }
            // Because the getter always creates the reference, an unset one is recognised by a
            // null or empty TargetPath and is omitted.
            if (ProcessDesignRef != null && !String.IsNullOrEmpty(ProcessDesignRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessDesignRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // "PROCESS-DESIGN-REF"
            }
            // An empty collection writes nothing, not even an empty wrapper. Each item gets its
            // own REMOTE-SUBJECT-REF element inside the wrapper.
            if (RemoteSubjectRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("REMOTE-SUBJECT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IAbstractIamRemoteSubjectObjectRef elem in RemoteSubjectRefs)
                {
                    xmlWriter.WriteStartElement("REMOTE-SUBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    elem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "REMOTE-SUBJECT-REF"
                }
                xmlWriter.WriteEndElement(); // "REMOTE-SUBJECT-REFS"
            }
            if (MethodIref != null)
            {
                xmlWriter.WriteStartElement("METHOD-IREF", XmlFormatHelpers.ArNamespaceUrl);
                MethodIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // "METHOD-IREF"
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Expects the reader on the node the base reader left. Each child is tested once, in
            // write order, and only when the current node is that element. A missing child is
            // therefore skipped, and a child out of order is not consumed here. After a child
            // reads itself, Read moves past its end.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so the new instance is
                // parented before it reads its content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESS-DESIGN-REF")
            {
                // The reference is filled in place, since the property has no setter.
                ProcessDesignRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REMOTE-SUBJECT-REFS")
            {
                // A self-closing REMOTE-SUBJECT-REFS has no children and no end tag, so only the
                // final Read is needed to pass it.
                if (false == xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the wrapper's end tag. Each REMOTE-SUBJECT-REF becomes a new
                    // item in the collection. Any other node goes to HandleUnexpectedXmlNode with
                    // this object and the wrapper name.
                    while (!(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "REMOTE-SUBJECT-REFS"))
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REMOTE-SUBJECT-REF")
                        {
                            RemoteSubjectRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-SUBJECT-REFS");
                        }
                    }
                }
                // Consumes either the wrapper's end tag or the empty element itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "METHOD-IREF")
            {
                MethodIref = CreateMethodIref();
                MethodIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
