/*
 * Represents a mapping that ties a port prototype instance reference and a process reference to a
 * key-value storage reference, and copies it to and from AUTOSAR XML. The variation point and the
 * port prototype instance reference are optional child objects that are replaced by assignment and
 * take this mapping as their parent. The process and storage references are built lazily on first
 * read and cannot be replaced, only filled in. The indexer, AcceptVisitor, DeleteChild and both
 * XML methods handle the inherited members first and then these members in a fixed order. Reading
 * XML depends on the elements arriving in that same order. Access by property name goes through
 * GetPropertyValue and SetPropertyValue, and both let the base class answer first.
 */
using System;
using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to define a mapping between a PortPrototype and a 
    /// key-value storage.
    /// </summary>
    public class PersistencyPortPrototypeToKeyValueStorageMapping : AutosarIdentifiableObject, IPersistencyPortPrototypeToKeyValueStorageMapping
    {
        #region Class Internals

        /// <summary>
        /// Optional child, where null means absent. In the shown code it is only assigned through
        /// the VariationPoint setter, which also links the child back to this mapping.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Optional child, where null means absent. Like the variation point, it is only assigned
        /// through its property setter so that its ParentElement points here.
        /// </summary>
        private IPortPrototypeInExecutableInstanceRef _portPrototypeIref;
        /// <summary>
        /// Stays null until the ProcessRef getter first runs. From then on the shown code never
        /// resets it, so it lives as long as the mapping.
        /// </summary>
        private IProcessObjectRef _processRef;
        /// <summary>
        /// Follows the same lazy rule as _processRef. It is created by the KeyValueStorageRef
        /// getter and is never cleared by this class.
        /// </summary>
        private IPersistencyKeyValueStorageObjectRef _keyValueStorageRef;
        /// <summary>
        /// Static cache of the metadata descriptor, shared by every instance and filled on the
        /// first TypeDescriptor access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Class Internals

        #region Constructors
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public PersistencyPortPrototypeToKeyValueStorageMapping()
        {
        }
        
        /// <summary>
        /// Creates a new referrable instance which will be aggregated by a AutosarObject.
        /// </summary>
        /// <param name="parent">The parent AutosarObject.</param>
        public PersistencyPortPrototypeToKeyValueStorageMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new referrable instance specifying its short name.
        /// </summary>
        /// <param name="shortName">The object's short name.</param>
        public PersistencyPortPrototypeToKeyValueStorageMapping(string shortName)
            : base(shortName)
        {
        }
        #endregion Constructors
        
        #region IPersistencyPortPrototypeToDeploymentMapping implementation

        /// <summary>
        /// Optional variation point. CreateVariationPoint, SetPropertyValue, ReadElementsFromXml
        /// and DeleteChild all change it through this setter.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning null only empties the slot. A non-null value is stored first and then gets
            // this mapping as its ParentElement, so the child can navigate up to its owner.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IPortPrototypeInExecutableInstanceRef PortPrototypeIref
        {
            get { return _portPrototypeIref; }
            // Uses the same rule as VariationPoint: store the value, then set ParentElement on a
            // non-null value so the instance reference knows its owner.
            set
            {
                _portPrototypeIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Has no setter, so the reference object itself is fixed and only its contents can change.
        /// SetPropertyValue therefore throws for this name.
        /// </summary>
        public IProcessObjectRef ProcessRef
        {
            // Creates the reference on first access with this mapping as its parent, so the getter
            // never returns null. As a result, reading this property, even from AcceptVisitor or
            // GetPropertyValue, can allocate the object.
            get
            {
                if (_processRef == null)
                {
                    _processRef = new ProcessObjectRef(this);
                }
                return _processRef;
            }
        }


        #endregion IPersistencyPortPrototypeToDeploymentMapping implementation


        #region IPersistencyPortPrototypeToKeyValueStorageMapping implementation

        /// <summary>
        /// Read-only in the same way as ProcessRef. The object is made on demand and then reused
        /// for the life of the mapping.
        /// </summary>
        public IPersistencyKeyValueStorageObjectRef KeyValueStorageRef
        {
            get
            {
                if (_keyValueStorageRef == null)
                {
                    // After this line the property is never null, so later null checks on
                    // KeyValueStorageRef always pass.
                    _keyValueStorageRef = new PersistencyKeyValueStorageObjectRef(this);
                }
                return _keyValueStorageRef;
            }
        }

        #endregion IPersistencyPortPrototypeToKeyValueStorageMapping implementation

        #region Indexers

        /// <summary>
        /// Gets the referenced child object with the given short name.
        /// </summary>
        /// <remarks>Read-only getter.</remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order
            // and returns the first non-null hit. If the same short name exists in two places, the
            // earlier source wins. PortPrototypeIref and the two references are not searched.
            get
            {
                IAutosarReferrableObject child = null;

                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                // Annotations is indexed without a null test. The same member is used through
                // Count and Contains elsewhere in this class.
                child = Annotations[shortName];
                if (child != null)
                {
                    return child;
                }
                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                // Returned when no source knows the short name.
                return null;
            }
        }

        #endregion Indexers

        #region Factory Methods


        /// <summary>
        /// Create an instance of VariationPoint and assign it to its corresponding member.
        /// </summary>
        /// <returns>A new VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Gets a fresh object from the V4xx factory and assigns it through the property, so
            // the parent link is set. Any earlier variation point is dropped from this slot.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Create an instance of PortPrototypeIref and assign it to its corresponding member.
        /// </summary>
        /// <returns>A new PortPrototypeIref.</returns>
        public IPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref()
        {
            // Works like CreateVariationPoint. It replaces any existing instance reference with a
            // new factory-made one whose parent is this mapping.
            PortPrototypeIref = V4xxMain.Factory.CreatePortPrototypeInExecutableInstanceRef();
            return PortPrototypeIref;
        }

        #endregion Factory Methods


        #region IAutosarObjectBase Members
                
        /// <summary>
        /// Accepts a IVisitor.
        /// </summary>
        /// <param name="visitor">Visitor to be accepted.</param>
        /// <param name="role">The property that this object is assigned to. This should be <c>null</c> for the root element.</param>
        /// <remarks>The method can be used for applying the visitor pattern.</remarks>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped completely, and none of its children are visited.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level goes up before the children and is restored at the end, which gives a
            // depth limit. With MaxLevel 1 and the root visited at level 0, the level becomes 1,
            // so direct children are visited; each child raises it to 2 and skips its own
            // children.
            visitor.CurrentLevel++;
            
            // The level is checked again before each child. Children that balance their own
            // increment and decrement leave it unchanged between checks.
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
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (PortPrototypeIref != null)
                {
                    PortPrototypeIref.AcceptVisitor(visitor, "PortPrototypeIref");
                }
            }
            
            // The ProcessRef getter never returns null, so this reference is always visited, even
            // when its target path is empty. WriteElementsAsXml leaves such a reference out.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ProcessRef != null)
                {
                    ProcessRef.AcceptVisitor(visitor, "ProcessRef");
                }
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (KeyValueStorageRef != null)
                {
                    KeyValueStorageRef.AcceptVisitor(visitor, "KeyValueStorageRef");
                }
            }
            // Restores the caller's level so that sibling objects are checked against the same
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Type descriptor for this type.
        /// </summary>
        /// <remarks>Could be used to access the meta-data of this type.</remarks>
        [DebuggerNonUserCode()]
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then reused. The base descriptor links the metadata to
                // AutosarIdentifiableObject.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PersistencyPortPrototypeToKeyValueStorageMapping));
                    _typeDescriptor.XsdName = "PERSISTENCY-PORT-PROTOTYPE-TO-KEY-VALUE-STORAGE-MAPPING";
                    _typeDescriptor.QualifiedName = "PersistencyPortPrototypeToKeyValueStorageMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a PortPrototype and a key-value storage.";
                    _typeDescriptor.RecommendedPackage = "PersistencyPortPrototypeToKeyValueStorageMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Lists every interface the type realizes, so metadata queries can match this
                    // class by any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyPortPrototypeToKeyValueStorageMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyPortPrototypeToDeploymentMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableExclusivePackageElementHelper.TypeDescriptor);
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
                    // Only the four properties declared in this class are added here. They are
                    // looked up by the same names that GetPropertyValue and SetPropertyValue
                    // compare against.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyPortPrototypeToDeploymentMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyPortPrototypeToDeploymentMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyPortPrototypeToKeyValueStorageMappingHelper.TypeDescriptor.PropertyDescriptors["KeyValueStorageRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the object's type descriptor.
        /// </summary>
        /// <remarks>Could be used to access the type's meta-data.</remarks>
        [DebuggerNonUserCode()]
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same metadata
            // object.
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of the specified property name.
        /// </summary>
        /// <param name="propertyName">The name of the property to get the value for.</param>
        /// <param name="found"><c>True</c>, if the property has been found.</param>
        /// <returns>The property value.</returns>
        [DebuggerNonUserCode()]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows never reaches the cases below.
            object result = base.GetPropertyValue(propertyName, ref found);
            
            if (found)
            {
                return result;
            }
            
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            
            if (propertyName == "PortPrototypeIref")
            {
                found = true;
                return PortPrototypeIref;
            }
            
            if (propertyName == "ProcessRef")
            {
                found = true;
                // Reading by name creates the reference if it does not exist yet, so this case
                // never returns null.
                return ProcessRef;
            }
            
            if (propertyName == "KeyValueStorageRef")
            {
                found = true;
                return KeyValueStorageRef;
            }
            // For an unknown name, found is false, which tells it apart from a known property
            // whose value is null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the specified property name to the given value.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The new value to set.</param>
        /// <returns><c>True</c>, if the property has been found and successfully set, else <c>false</c>.</returns>
        [DebuggerNonUserCode()]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class. A true result there ends the
            // call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null. For example, passing a
                // string here clears the variation point and still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            
            if (propertyName == "PortPrototypeIref")
            {
                PortPrototypeIref = value as IPortPrototypeInExecutableInstanceRef;
                return true;
            }
            
            if (propertyName == "ProcessRef")
            {
                // Throws instead of returning false, so callers can tell a known read-only
                // reference from an unknown name. The reference's contents are reached through the
                // getter.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PersistencyPortPrototypeToKeyValueStorageMapping.ProcessRef' is readonly.");
            }
            
            if (propertyName == "KeyValueStorageRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PersistencyPortPrototypeToKeyValueStorageMapping.KeyValueStorageRef' is readonly.");
            }
            // False means the name belongs to neither this class nor its base.
            return false;
        }
        #endregion IAutosarOjbectBase Members

        #region IAutosarObject Implementation
        

        /// <summary>Deletes the given child object, or all children if <c>null</c> is passed.</summary>
        /// <param name="objectToBeDeleted">Child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific child first has all of its own children removed and is then flagged as
            // deleted, before its slot here is searched.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each block below runs for a null argument and clears that member. For a specific
            // object, only the first matching slot is cleared before the method returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // With a specific object the method stops here. With null it falls through so the
                // next member is cleared too.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // This is the last block, and it returns unconditionally. A null argument therefore
            // clears everything above and ends here, and ProcessRef and KeyValueStorageRef are
            // never cleared by this method.
            if (objectToBeDeleted == null || PortPrototypeIref == objectToBeDeleted)
            {
                PortPrototypeIref = null;
                return;
            }
            // Reached only when a non-null object matched none of the slots above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Write the attributes of this class to an XmlWriter.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The elements below follow in the
            // order that ReadElementsFromXml expects: variation point, port prototype reference,
            // process reference, storage reference.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                // The wrapping element is written here in the AUTOSAR namespace, and the child
                // writes only its own content inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PortPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PortPrototypeIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference always exists once read, so the target path decides. A fresh mapping
            // with no targets set writes neither PROCESS-REF nor KEY-VALUE-STORAGE-REF.
            if (ProcessRef != null && !String.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (KeyValueStorageRef != null && !String.IsNullOrEmpty(KeyValueStorageRef.TargetPath))
            {
                xmlWriter.WriteStartElement("KEY-VALUE-STORAGE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)KeyValueStorageRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Read the attributes of this class from an XmlReader.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
		{
	        // The base class consumes the inherited elements. Each check below looks only at the
	        // reader's current node.
	        base.ReadElementsFromXml(xmlReader);
	        // Elements out of order are not picked up by this method. For example, if
	        // KEY-VALUE-STORAGE-REF comes before PROCESS-REF, the process check fails, the storage
	        // reference is read, and PROCESS-REF is left unread.
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
	        {
				// CreateVariationPoint already assigns the new object, so this assignment stores
				// the same instance again.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
	        	// Moves the reader on so the next check sees the following element.
	        	xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-IREF")
	        {
				PortPrototypeIref = CreatePortPrototypeIref();
				((IXmlFormat)PortPrototypeIref).ReadFromXml(xmlReader);
	        	xmlReader.Read();
	        }
	        // No new object is created here. The lazily built reference is filled in place, so
	        // reading twice overwrites the same object.
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
	        {
		        ((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
		        xmlReader.Read();
	        }
	        // Last optional element of this class. Whatever node follows is left for the caller.
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-VALUE-STORAGE-REF")
	        {
		        ((IXmlFormat)KeyValueStorageRef).ReadFromXml(xmlReader);
		        xmlReader.Read();
	        }
    }

        #endregion IAutosarObject Implementation
    }
}
