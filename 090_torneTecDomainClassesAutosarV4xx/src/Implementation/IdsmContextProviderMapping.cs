/*
 * Models a mapping that ties an IDS platform instantiation and a process to a P-port prototype
 * inside an executable, as a node in the AUTOSAR object tree that can be visited, looked up by
 * name, pruned and serialized to XML. Two of its children, the variation point and the port
 * instance reference, are owned objects whose setters make this mapping their parent. The
 * platform-instantiation and process references are read-only and created on first access, so
 * their getters never return null. Reading and writing XML handle the four children in the same
 * fixed order after the base class has handled the inherited elements. The static type descriptor
 * is built once on first use and then shared by every instance.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to define a mapping between an IdsMInstance and a Process on target-configuration level to a given PortPrototype that is typed by a IdsmContextProviderInterface.
    /// </summary>
    [Serializable]
	public class IdsmContextProviderMapping : AutosarIdentifiableObject , IIdsmContextProviderMapping
    {
        
        #region Fields

        /// <summary>
        /// Owned child; set it only through VariationPoint so that its parent link is kept in step
        /// with this field.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until the IdsPlatformInstantiationRef getter is first read, which also
        /// happens during visiting, property lookup and XML writing.
        /// </summary>
        private IIdsPlatformInstantiationObjectRef _idsPlatformInstantiationRef;
        /// <summary>
        /// Owned child set through PPortPrototypeInExecutableIref, which also links it back to this
        /// mapping.
        /// </summary>
        private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
        /// <summary>
        /// Created lazily by ProcessRef, in the same way as the platform-instantiation reference.
        /// </summary>
        private IProcessObjectRef _processRef;
        /// <summary>
        /// Static, so one descriptor is shared by all instances; it is filled on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor. Initializes a new object of IdsmContextProviderMapping.
        /// </summary>
        public IdsmContextProviderMapping()
        {
        }

        /// <summary>
        /// Initializes a new object of IdsmContextProviderMapping using the specified parent object.
        /// </summary>
        public IdsmContextProviderMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new object of IdsmContextProviderMapping using the specified <see cref="IAutosarObjectBase.ShortName"/> value.
        /// </summary>
        public IdsmContextProviderMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the variation point.
        /// </summary>
        public IVariationPoint VariationPoint
        {
			get { return _variationPoint; }
            set 
            {
                // Stores the value first, then links the new child back to this mapping; a null
                // value only clears the field, and the setter does not touch the parent of the
                // child it replaces.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the container IdsPlatformInstantiation of this IdsmContextProviderMapping.
        /// </summary>
        public IIdsPlatformInstantiationObjectRef IdsPlatformInstantiationRef
        {
            get
            {
                // There is no setter, so this is the only place the reference is created; after
                // the first read the same object is returned every time, and callers fill it in
                // place, as ReadElementsFromXml does.
                if (_idsPlatformInstantiationRef == null)
                {
                    _idsPlatformInstantiationRef = new IdsPlatformInstantiationObjectRef(this);
                }
                return _idsPlatformInstantiationRef;
            }
        }

        /// <summary>
        /// The target the IdsManager needs to interface with to have the access to the IdsmInstance.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
			get { return _pPortPrototypeInExecutableIref; }
            set 
            {
                // Same pattern as VariationPoint: store, then set the parent of a non-null value.
                _pPortPrototypeInExecutableIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// IdsmContextProvider scheduled in the process that reports on the target configuration a feature exceeding the SecurityEventContext limits.
        /// </summary>
        public IProcessObjectRef ProcessRef
        {
            get
            {
                // Same lazy creation as IdsPlatformInstantiationRef: the getter never returns
                // null, and each mapping gets its own ProcessObjectRef built with this mapping
                // passed to its constructor.
                if (_processRef == null)
                {
                    _processRef = new ProcessObjectRef(this);
                }
                return _processRef;
            }
        }

        /// <summary>
        /// Gets the child object specified by it's <paramref name="shortName" />.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order and the first non-null match wins, so a
                // name found in Desc hides the same name in any later child; the two references
                // and the port instance reference are not searched. Example: if only
                // VariationPoint holds "X", the Desc, AdminData, Introduction and Annotations
                // lookups yield null and the VariationPoint lookup returns its element.
                IAutosarReferrableObject foundElement;
                // Searching in Desc if it is set
                if (Desc != null)
                {
                    foundElement = Desc[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }
                // Searching in AdminData if it is set
                if (AdminData != null)
                {
                    foundElement = AdminData[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }
                // Searching in Introduction if it is set
                if (Introduction != null)
                {
                    foundElement = Introduction[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }
                // Searching in Annotations
                foundElement = Annotations[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }
                // Searching in VariationPoint if it is set
                if (VariationPoint != null)
                {
                    foundElement = VariationPoint[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }
                // Null means none of the searched children holds the name.
                return null;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Creates an empty VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property sets the parent link; any previous variation point is
            // replaced, not merged.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates an empty PPortPrototypeInExecutableInstanceRef.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
        {
            // Assigning through the property links the new instance reference to this mapping and
            // replaces any earlier one.
            PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return PPortPrototypeInExecutableIref;
        }
        #region GalroDorElement Members

        #endregion

        #region ILinkedElement Members

        #endregion

        #region IAutosarObjectBase Members

        #endregion

        #region IVisitable Members

        /// <summary>
        /// Calls the <see cref="IVisitor.Visit{T}(T, string)"/> method of the specified <paramref name="visitor"/> with its own type as template parameter.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered at the end; each child is
            // entered only while CurrentLevel is at most MaxLevel. Example: with MaxLevel 0 the
            // mapping itself is visited, the level becomes 1 and no child is entered.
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
                // Reading IdsPlatformInstantiationRef creates it if needed, so this check always
                // passes and the reference is visited even when it has no target.
                if (IdsPlatformInstantiationRef != null)
                {
                    IdsPlatformInstantiationRef.AcceptVisitor(visitor, "IdsPlatformInstantiationRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (PPortPrototypeInExecutableIref != null)
                {
                    PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // As with the platform-instantiation reference, the getter never returns null, so
                // the process reference is always visited.
                if (ProcessRef != null)
                {
                    ProcessRef.AcceptVisitor(visitor, "ProcessRef");
                }
            }
            // Restores the level so that the caller's next sibling visit starts from the same
            // depth.
            visitor.CurrentLevel--;
            
        }

        #endregion

        #region IHasTypeDescriptor Members

        /// <summary>
        /// Gets the descriptor of this realized class in the meta-model specifying its properties and relation to other classes. 
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // Built once and cached; later reads return the same object with its lists already
                // filled, so the additions below never run twice.
                if (_typeDescriptor != null)
                {
                    return _typeDescriptor;
                }
                _typeDescriptor = new TypeDescriptor(typeof(IdsmContextProviderMapping));
                _typeDescriptor.XsdName = "IDSM-CONTEXT-PROVIDER-MAPPING";
                _typeDescriptor.QualifiedName = "IdsmContextProviderMapping";
                _typeDescriptor.Description = @"This meta-class represents the ability to define a mapping between an IdsMInstance and a Process on target-configuration level to a given PortPrototype that is typed by a IdsmContextProviderInterface.";
                _typeDescriptor.RecommendedPackage = @"IdsmProviderMappings";
                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = @"valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmContextProviderMappingHelper.TypeDescriptor);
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
                // Property descriptors are taken by name from the helper descriptors, in the same
                // order in which the class reads and writes its children.
                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                _typeDescriptor.PropertyDescriptors.Add(IIdsmContextProviderMappingHelper.TypeDescriptor.PropertyDescriptors["IdsPlatformInstantiationRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IIdsmContextProviderMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
                _typeDescriptor.PropertyDescriptors.Add(IIdsmContextProviderMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor of this realized class in the meta-model specifying its properties and relation to other classes. 
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }

        #endregion

        #region IHasPropertyValues Members

        /// <summary>
        /// Gets the value of the element specified by its property <paramref name="propertyName" />. 
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it handles never reaches the checks below;
            // found tells a null value apart from an unknown name.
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
            if (propertyName == "IdsPlatformInstantiationRef")
            {
                found = true;
                // Reading this property creates the reference if it did not exist yet.
                return IdsPlatformInstantiationRef;
            }
            if (propertyName == "PPortPrototypeInExecutableIref")
            {
                found = true;
                return PPortPrototypeInExecutableIref;
            }
            if (propertyName == "ProcessRef")
            {
                found = true;
                return ProcessRef;
            }
            // An unknown name reports found as false together with a null result.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the element specified by its <paramref name="propertyName" /> to the specified <paramref name="value" />.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence here as well, mirroring GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The "as" cast turns a value of the wrong type into null, so such a call clears
                // the property and still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "IdsPlatformInstantiationRef")
            {
                // The two object references have no setter; setting them by name throws, and
                // callers change them by reading the property and editing the returned object.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmContextProviderMapping.IdsPlatformInstantiationRef' is readonly.");
            }
            if (propertyName == "PPortPrototypeInExecutableIref")
            {
                PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
                return true;
            }
            if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmContextProviderMapping.ProcessRef' is readonly.");
            }
            // False tells the caller that neither this class nor the base class has a property of
            // this name.
            return false;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Deletes a child object of the current AutosarObject.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own children (null means all of them) and is flagged
            // deleted before it is detached from this mapping.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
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
            // The last branch needs no return because nothing follows it; an object that matched
            // none of the children reaches the else branch and throws ArgumentOutOfRangeException.
            if (objectToBeDeleted == null || PPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                PPortPrototypeInExecutableIref = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the element in <paramref name="xmlWriter"/>. 
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first; the children follow in a fixed order, the same
            // order ReadElementsFromXml checks for.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VariationPoint
            }
            // Because the getter always yields a reference, emptiness is judged by TargetPath: a
            // reference with a null or empty path writes no element.
            if (IdsPlatformInstantiationRef != null && !string.IsNullOrEmpty(IdsPlatformInstantiationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("IDS-PLATFORM-INSTANTIATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                IdsPlatformInstantiationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // IdsPlatformInstantiationRef
            }
            if (PPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // PPortPrototypeInExecutableIref
            }
            // The same TargetPath test decides whether the process reference is written.
            if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // ProcessRef
            }
        }

        /// <summary>
        /// Reads the element from <paramref name="xmlReader"/>.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each check below looks only at the current node, once, in the order the writer uses;
            // an element that appears out of that order is not matched by these checks.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment repeats
                // it; a fresh object replaces any previous one before it reads its content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances one node after the child has read itself, so the next check sees the
                // following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDS-PLATFORM-INSTANTIATION-REF")
            {
                // The reference is filled in place because it has no setter; the getter creates it
                // if needed.
                IdsPlatformInstantiationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // A fresh instance reference replaces any earlier one and is parented to this
                // mapping before it reads its content.
                PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
                PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                // Like the platform-instantiation reference, the process reference is read into
                // the object the getter returns.
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
        #endregion
    }
}
