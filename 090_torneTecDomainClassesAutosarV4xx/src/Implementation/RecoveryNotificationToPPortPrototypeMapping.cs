/*
 * Models one mapping element that links a recovery notification reference, a process reference and
 * an instance reference to a P-port prototype, plus an optional variation point, on top of the
 * identifiable-object base. The two plain references are created on first read and owned by the
 * mapping; the variation point and the instance reference stay null until they are assigned or
 * created through the factory. The visitor, the reflective name-based accessors, deletion and the
 * XML reader and writer all handle these members in the same order: variation point, process ref,
 * recovery action iref, recovery notification ref. Each of them runs the base-class logic first,
 * so inherited members always come before the members declared here.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RecoveryNotificationToPPortPrototypeMapping
        : AutosarIdentifiableObject, IRecoveryNotificationToPPortPrototypeMapping
    {
        #region Fields
        /// <summary>
        /// Optional child. It is only set through the VariationPoint setter, which makes this
        /// mapping its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Null until ProcessRef is first read. From then on it holds a reference object owned by
        /// this mapping, and nothing in this class replaces it.
        /// </summary>
        private IProcessObjectRef _processRef = null;
        /// <summary>
        /// Optional child that stays null until it is assigned or CreateRecoveryActionIref is
        /// called. Its setter makes this mapping its parent.
        /// </summary>
        private IPPortPrototypeInExecutableInstanceRef _recoveryActionIref;
        /// <summary>
        /// Created lazily like _processRef. No setter exists, so once created it keeps the same
        /// object.
        /// </summary>
        private IRecoveryNotificationObjectRef _recoveryNotificationRef = null;
        /// <summary>
        /// Static, so all instances share one descriptor. It is built on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RecoveryNotificationToPPortPrototypeMapping"/> class.
        /// </summary>
        public RecoveryNotificationToPPortPrototypeMapping() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecoveryNotificationToPPortPrototypeMapping"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public RecoveryNotificationToPPortPrototypeMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecoveryNotificationToPPortPrototypeMapping"/> class.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public RecoveryNotificationToPPortPrototypeMapping(string shortName) : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Represents the property 'VariationPoint'.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null only clears the field. A non-null value gets this mapping as its
                // parent, so later traversal and deletion can find its owner.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Represents the property 'ProcessRef'.
        /// </summary>
        public IProcessObjectRef ProcessRef
        {
            get
            {
                // Creating the reference on demand means the getter never returns null. The null
                // checks on ProcessRef in AcceptVisitor and WriteElementsAsXml are therefore
                // always true, and reading the property there creates the object.
                if (_processRef == null)
                {
                    _processRef = new ProcessObjectRef(this);
                }
                return _processRef;
            }
        }

        /// <summary>
        /// Represents the property 'RecoveryActionIref'.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef RecoveryActionIref
        {
            get
            {
                return _recoveryActionIref;
            }
            set
            {
                _recoveryActionIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Represents the property 'RecoveryNotificationRef'.
        /// </summary>
        public IRecoveryNotificationObjectRef RecoveryNotificationRef
        {
            get
            {
                // Same lazy pattern as ProcessRef. Any read, including one from the visitor or the
                // XML writer, creates and keeps a RecoveryNotificationObjectRef owned by this
                // mapping.
                if (_recoveryNotificationRef == null)
                {
                    _recoveryNotificationRef = new RecoveryNotificationObjectRef(this);
                }
                return _recoveryNotificationRef;
            }
        }

        /// <summary>
        /// Gets a child object with the specified name.
        /// </summary>
        /// <param name="shortName">The short name of the child.</param>
        /// <returns>The child object.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;
                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, then VariationPoint. The first non-null hit is returned. If two
                // children both answer to "X", the one earlier in this order wins, and the result
                // is null when none match.
                if (Desc != null)
                {
                    foundObject = Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                if (Introduction != null)
                {
                    foundObject = Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                foundObject = Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }
                if (VariationPoint != null)
                {
                    foundObject = VariationPoint[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then cached in the static field. Later reads return the same
                // populated descriptor without adding entries again.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RecoveryNotificationToPPortPrototypeMapping));
                    _typeDescriptor.XsdName = "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPING";
                    _typeDescriptor.QualifiedName = "RecoveryNotificationToPPortPrototypeMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to associate a RecoveryNotification to a PPortPrototype while also being able to identify the respective Process in which the actual recovery executes.";
                    _typeDescriptor.RecommendedPackage = "RecoveryNotificationMappings";
                    // Linking the base descriptor chains this type to AutosarIdentifiableObject's
                    // descriptor, so inherited metadata is reached through it.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRecoveryNotificationToPPortPrototypeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are looked up by string key in the helper descriptors.
                    // The keys are the same four names that GetPropertyValue and SetPropertyValue
                    // match on.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRecoveryNotificationToPPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRecoveryNotificationToPPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["RecoveryActionIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRecoveryNotificationToPPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["RecoveryNotificationRef"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates the variation point.
        /// </summary>
        /// <returns> IVariationPoint </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced by a fresh factory object. The assignment
            // goes through the setter, so the new object's parent is set before it is returned.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates the recovery action iref.
        /// </summary>
        /// <returns> IPPortPrototypeInExecutableInstanceRef </returns>
        public IPPortPrototypeInExecutableInstanceRef CreateRecoveryActionIref()
        {
            // Replaces any existing instance reference with a new factory object. The setter makes
            // this mapping its parent, and the property is returned.
            RecoveryActionIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return RecoveryActionIref;
        }

        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped as a whole, so none of their children are visited
            // either.
            if (IsDeleted)
            {
                return;
            }
            // This object is visited first, and then the level is raised for its children. Each
            // child is visited only while CurrentLevel <= MaxLevel. With MaxLevel 0 and
            // CurrentLevel 0 on entry, the level becomes 1 after the visit, so no child is
            // visited.
            visitor.Visit<RecoveryNotificationToPPortPrototypeMapping>(this, role);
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
            // Reading ProcessRef creates the reference if it is missing, so this branch always
            // runs. A traversal therefore materialises an empty reference object.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
            {
                ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && RecoveryActionIref != null)
            {
                RecoveryActionIref.AcceptVisitor(visitor, "RecoveryActionIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && RecoveryNotificationRef != null)
            {
                RecoveryNotificationRef.AcceptVisitor(visitor, "RecoveryNotificationRef");
            }
            // Undoes the increment above so the caller's next sibling is visited at the same
            // level. The increment and decrement must stay paired.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns> ITypeDescriptor </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same metadata
            // object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">Set to true if the property was found.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base class first and take precedence.
            // The found flag separates an unknown name from a known property whose value is null.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                // May be null. Here found is still true because the name is known.
                return VariationPoint;
            }
            if (propertyName == "ProcessRef")
            {
                found = true;
                // Never null, because the getter creates the reference. Asking for "ProcessRef" by
                // name also creates it.
                return ProcessRef;
            }
            if (propertyName == "RecoveryActionIref")
            {
                found = true;
                return RecoveryActionIref;
            }
            if (propertyName == "RecoveryNotificationRef")
            {
                found = true;
                return RecoveryNotificationRef;
            }
            // Unknown names end here: found is false and the result is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The value.</param>
        /// <returns>True if the property was set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first, and a true from the base ends the lookup.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The "as" cast turns a value of any other type into null, so such a value clears
                // the variation point and still reports success.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProcessRef")
            {
                // Throwing rather than returning false lets callers tell a read-only reference
                // property from an unknown name. SetPropertyValue returns false only for unknown
                // names.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RecoveryNotificationToPPortPrototypeMapping.ProcessRef' is readonly.");
            }
            if (propertyName == "RecoveryActionIref")
            {
                // As with VariationPoint, a value of the wrong type becomes null and clears the
                // property. The setter sets the parent for a non-null value.
                RecoveryActionIref = value as IPPortPrototypeInExecutableInstanceRef;
                return true;
            }
            if (propertyName == "RecoveryNotificationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RecoveryNotificationToPPortPrototypeMapping.RecoveryNotificationRef' is readonly.");
            }
            // False means no property with this name exists here or in the base class.
            return false;
        }

        /// <summary>
        /// Deletes the specified child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted != null)
            {
                // The child's own children are deleted first by passing null to it, and only then
                // is the child flagged as deleted. After that, AcceptVisitor skips it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // For a specific object, the first matching branch removes it and returns. The
            // remaining branches are not checked.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The casts to object force reference equality, so the match is on the exact instance,
            // not on an overloaded ==.
            if (objectToBeDeleted == null || (object)LongName == (object)objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)Desc == (object)objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)AdminData == (object)objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)Introduction == (object)objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)VariationPoint == (object)objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // This last branch returns for both null and a match, so a null argument never reaches
            // the exception. ProcessRef and RecoveryNotificationRef are not among the branches.
            if (objectToBeDeleted == null || (object)RecoveryActionIref == (object)objectToBeDeleted)
            {
                RecoveryActionIref = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the elements as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The order that follows must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // A null variation point writes no element at all.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The != null check always passes because the getter creates the reference. The
            // element is written only when the reference has a non-empty target path.
            if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The instance reference is written whenever it exists, even if it is empty.
            if (RecoveryActionIref != null)
            {
                xmlWriter.WriteStartElement("RECOVERY-ACTION-IREF", XmlFormatHelpers.ArNamespaceUrl);
                RecoveryActionIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Same rule as PROCESS-REF: an empty target path leaves the element out.
            if (RecoveryNotificationRef != null && !string.IsNullOrEmpty(RecoveryNotificationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("RECOVERY-NOTIFICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                RecoveryNotificationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are consumed in one fixed sequence, and each check looks only at the
            // current node. An element that appears out of order is not read by this method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object, so the extra assignment
                // only runs the setter a second time. It reads its content after that.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader one node once the child has read itself, so the next check
                // sees the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                // Reads into the owned reference, which the getter creates on first use. No new
                // object is assigned here.
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECOVERY-ACTION-IREF")
            {
                // A fresh instance reference replaces any previous one before its content is read.
                RecoveryActionIref = CreateRecoveryActionIref();
                RecoveryActionIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECOVERY-NOTIFICATION-REF")
            {
                // Fills the lazily created notification reference in place, like PROCESS-REF.
                RecoveryNotificationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
