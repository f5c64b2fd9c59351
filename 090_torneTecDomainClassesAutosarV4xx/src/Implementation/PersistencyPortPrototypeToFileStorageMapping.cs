/*
 * Describes a mapping that ties a port prototype, addressed through an instance reference,
 * together with a process reference to a file storage reference. The optional children, the
 * variation point and the port prototype reference, are replaceable and adopt this object as their
 * parent when assigned. The two object references are created on first read and cannot be replaced
 * through the property interface. Visiting, short-name lookup, deletion and XML reading and
 * writing all walk the inherited members first and then this class's members, in one fixed order.
 * The XML writer and the XML reader handle the four child elements in that same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to define a mapping between a collection of files on deployment level to a given [ARMetaClass{PortPrototype}].<br/>
    /// </summary>
    /// <remarks>
    /// This class implements <see cref="IPersistencyPortPrototypeToFileStorageMapping" />.
    /// </remarks>
    public class PersistencyPortPrototypeToFileStorageMapping : AutosarIdentifiableObject, IPersistencyPortPrototypeToFileStorageMapping
    {
        /// <summary>
        /// The next two fields are replaceable through their setters or the Create methods; the two
        /// after them are filled only by the lazy getters.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IPortPrototypeInExecutableInstanceRef _portPrototypeIref;
        private IProcessObjectRef _processRef;
        private IPersistencyFileStorageObjectRef _fileStorageRef;
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        #region Constructors

        /// <summary/>
        public PersistencyPortPrototypeToFileStorageMapping()
        {
        }

        /// <summary/>
        public PersistencyPortPrototypeToFileStorageMapping(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary/>
        public PersistencyPortPrototypeToFileStorageMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Member getter/setter

        // Implements <see cref="IHasVariationPoint.VariationPoint" />.
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The value is stored before it is checked for null, so assigning null clears the
                // child without touching the old child's parent link.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        // Implements <see cref="IPersistencyPortPrototypeToDeploymentMapping.PortPrototypeIref" />.
        public IPortPrototypeInExecutableInstanceRef PortPrototypeIref
        {
            get
            {
                return _portPrototypeIref;
            }
            set
            {
                _portPrototypeIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        // Implements <see cref="IPersistencyPortPrototypeToDeploymentMapping.ProcessRef" />.
        public IProcessObjectRef ProcessRef
        {
            get
            {
                // Created on first access with this object as parent, so the getter never returns
                // null; merely reading it creates an empty reference.
                if (_processRef == null)
                {
                    _processRef = new ProcessObjectRef(this);
                }

                return _processRef;
            }
        }

        // Implements <see cref="IPersistencyPortPrototypeToFileStorageMapping.FileStorageRef" />.
        public IPersistencyFileStorageObjectRef FileStorageRef
        {
            get
            {
                if (_fileStorageRef == null)
                {
                    _fileStorageRef = new PersistencyFileStorageObjectRef(this);
                }

                return _fileStorageRef;
            }
        }
        #endregion

        #region Property accessors

        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject autosarObject;
                // Children are searched in a fixed order (Desc, AdminData, Introduction,
                // Annotations, VariationPoint) and the first non-null match wins; the port
                // prototype reference and the two object references are not searched.
                if (Desc != null)
                {
                    autosarObject = Desc[shortName];
                    if (autosarObject != null)
                        return autosarObject;
                }

                if (AdminData != null)
                {
                    autosarObject = AdminData[shortName];
                    if (autosarObject != null)
                        return autosarObject;
                }

                if (Introduction != null)
                {
                    autosarObject = Introduction[shortName];
                    if (autosarObject != null)
                        return autosarObject;
                }

                // Annotations is read without a null check, unlike the optional children above.
                autosarObject = Annotations[shortName];
                if (autosarObject != null)
                    return autosarObject;

                if (VariationPoint != null)
                {
                    autosarObject = VariationPoint[shortName];
                    if (autosarObject != null)
                        return autosarObject;
                }

                return null;
            }
        }
        #endregion

        #region Creator methods
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced by a new one from the factory, and the
            // setter makes this object its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public IPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref()
        {
            // Replaces any existing port prototype reference with a new factory instance, which
            // the setter parents to this object.
            PortPrototypeIref = V4xxMain.Factory.CreatePortPrototypeInExecutableInstanceRef();
            return PortPrototypeIref;
        }
        #endregion

        #region Visitor

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised once for all children and lowered at the end, so each child is
            // visited only while CurrentLevel stays within MaxLevel. For example, with
            // CurrentLevel 2 and MaxLevel 2 on entry, this object is visited, the level becomes 3
            // and no children are visited.
            visitor.CurrentLevel++;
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

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Because the getter creates the reference on demand, this check always passes, so
                // the reference is visited whenever the level allows.
                if (ProcessRef != null)
                {
                    ProcessRef.AcceptVisitor(visitor, "ProcessRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (FileStorageRef != null)
                {
                    FileStorageRef.AcceptVisitor(visitor, "FileStorageRef");
                }
            }
            // Restores the level raised above so that sibling objects are visited at the caller's
            // depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type Information

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once and cached in the static field, with the XSD element name in the
                    // hyphenated upper-case XML form used by the element writer.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PersistencyPortPrototypeToFileStorageMapping));
                    _typeDescriptor.XsdName = "PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPING";
                    _typeDescriptor.QualifiedName = "PersistencyPortPrototypeToFileStorageMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a collection of files on deployment level to a given [ARMetaClass{PortPrototype}].";
                    _typeDescriptor.RecommendedPackage = "PersistencyPortPrototypeToFileStorageMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyPortPrototypeToFileStorageMappingHelper.TypeDescriptor);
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
                    // Only this class's own four properties are listed; the inherited ones come in
                    // through BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyPortPrototypeToDeploymentMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyPortPrototypeToDeploymentMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyPortPrototypeToFileStorageMappingHelper.TypeDescriptor.PropertyDescriptors["FileStorageRef"]);
                }

                return _typeDescriptor;
            }
        }

        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Reflection

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved first; only names the base does not know reach
            // the checks below.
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

            if (propertyName == "PortPrototypeIref")
            {
                found = true;
                return PortPrototypeIref;
            }

            if (propertyName == "ProcessRef")
            {
                found = true;
                // Reading ProcessRef through this path also creates it if it does not exist yet.
                return ProcessRef;
            }

            if (propertyName == "FileStorageRef")
            {
                found = true;
                return FileStorageRef;
            }

            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The "as" cast means a value of the wrong type clears the property rather than
                // throwing, and the call still returns true.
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
                // The two object references are read-only, so a set by name throws instead of
                // returning false.
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'PersistencyPortPrototypeToFileStorageMapping.ProcessRef' is readonly.");
            }

            if (propertyName == "FileStorageRef")
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'PersistencyPortPrototypeToFileStorageMapping.FileStorageRef' is readonly.");
            }

            return false;
        }

        /// <inheritdoc />
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached, the child deletes its own subtree (DeleteChild(null)) and is
            // flagged as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // A non-null object that is not a short-name fragment reaches Contains as null
                // through the "as" cast.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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

            // This branch returns even for a null argument, so a full clear ends here without
            // throwing.
            if (objectToBeDeleted == null || PortPrototypeIref == objectToBeDeleted)
            {
                PortPrototypeIref = null;
                return;
            }
            // Reached only for a non-null object that fills none of the slots above, and by then
            // that object has already been flagged as deleted. The two object references are not
            // among the slots checked.
            throw new global::System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XmlFormat

        public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
        {
            // Write base elements first
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PortPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                PortPrototypeIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference whose TargetPath is empty, such as one created by merely reading the
            // getter, is left out of the XML.
            if ((ProcessRef != null) && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((FileStorageRef != null) && !string.IsNullOrEmpty(FileStorageRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FILE-STORAGE-REF", XmlFormatHelpers.ArNamespaceUrl);
                FileStorageRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(global::System.Xml.XmlReader xmlReader)
        {
            // Read base elements first
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property; the new child then fills
                // itself from the reader.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the child so that the next check sees the following node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PORT-PROTOTYPE-IREF"))
            {
                PortPrototypeIref = CreatePortPrototypeIref();
                PortPrototypeIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PROCESS-REF"))
            {
                // The reference objects are read in place: the getter creates them if needed, and
                // they are never replaced.
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "FILE-STORAGE-REF"))
            {
                FileStorageRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
