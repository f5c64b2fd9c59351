using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable DoNotCallOverridableMethodsInConstructor
// ReSharper disable UnusedAutoPropertyAccessor.Local
// ReSharper disable InconsistentNaming

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class is used to associate a PortPrototype with a network handle in order to control the network handle from the PortPrototype
    /// </summary>
    public  class NetworkHandlePortMapping : AutosarIdentifiableObject, INetworkHandlePortMapping
    {
        private IVariationPoint _variationPoint;
        private INmNetworkHandleObjectRef _networkHandleRef;
        private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
        private IProcessObjectRef _processRef;
        
        
    
        #region Constructors
    
        /// <summary>
        /// Initializes a new instance of <see cref="NetworkHandlePortMapping"/>
        /// </summary>
        public  NetworkHandlePortMapping()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of <see cref="NetworkHandlePortMapping"/>
        /// </summary>
        /// <param name="parent">The parent element of this <see cref="NetworkHandlePortMapping"/> instance.
        /// </param>
        public  NetworkHandlePortMapping(IAutosarObjectBase parent) : base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of <see cref="NetworkHandlePortMapping"/>
        /// </summary>
        /// <param name="shortName">The short name of this <see cref="NetworkHandlePortMapping"/> instance will be initialized with the passed value.</param>
        public  NetworkHandlePortMapping(string shortName) : base(shortName)
        {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets the 0..1 aggregated <see cref="IVariationPoint"/> instance.
        /// </summary>
        public IVariationPoint VariationPoint
        { 
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null clears the child. A non-null value is also adopted: its parent is
                // set to this element.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets a reference to a <see cref="INmNetworkHandle"/> (This class is merely a placeholder for further development.)<see cref="IAutosarObject"/> instance.
        /// </summary>
        public INmNetworkHandleObjectRef NetworkHandleRef
        { 
            get
            {
                // The reference object is created on first access, with this element as its
                // parent, so this getter never returns null. The "unset" state is an empty target
                // path rather than null.
                if (_networkHandleRef == null)
                {
                    _networkHandleRef = new NmNetworkHandleObjectRef(this);
                }
                return _networkHandleRef;
            }
        }
        
        /// <summary>
        /// Gets the 1 aggregated <see cref="IPPortPrototypeInExecutableInstanceRef"/> instance.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        { 
            get
            {
                return _pPortPrototypeInExecutableIref;
            }
            set
            {
                // The adoption rule is the same as for VariationPoint. A non-null value gets this
                // element as its parent.
                _pPortPrototypeInExecutableIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets a reference to a <see cref="IProcess"/> (This class is mostly a placeholder class for future development.) <see cref="IAutosarObject"/> instance.
        /// </summary>
        public IProcessObjectRef ProcessRef
        { 
            get
            {
                // This is created on first access, like NetworkHandleRef, so callers never see
                // null here.
                if (_processRef == null)
                {
                    _processRef = new ProcessObjectRef(this);
                }
                return _processRef;
            }
        }

        /// <summary>
        /// Returns the <see cref="IAutosarReferrableObject"/> instance in the children collections (including the ones in the literal collections) the short name 
        /// of which is equal to the given <paramref name="shortName"/>. Returns null if not found.
        /// </summary>
        /// <param name="shortName">The short name of the <see cref="IAutosarReferrableObject"/>, which will be searched in the collections.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The lookup goes through Desc, AdminData, Introduction, Annotations and then
                // VariationPoint, and the first match wins. If the same short name exists in two
                // of them, the earlier one is returned.
                IAutosarReferrableObject value;

                
                if (Desc != null)
                {
                    value = Desc[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
        
                
                if (AdminData != null)
                {
                    value = AdminData[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
        
                
                if (Introduction != null)
                {
                    value = Introduction[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
        
                
                // Annotations is used without a null check, so this lookup relies on the
                // collection always being present.
                value = Annotations[shortName];
                if (value != null)
                {
                    return value;
                }
        
                
                if (VariationPoint != null)
                {
                    value = VariationPoint[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
        
                return null;
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Creates a new instance of 0..1 aggregated <see cref="IVariationPoint"/> instance.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // This always replaces any existing variation point with a new factory instance. The
            // setter makes this element its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// Creates a new instance of 1 aggregated <see cref="IPPortPrototypeInExecutableInstanceRef"/> instance.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
        {
            // This replaces any existing instance ref, and the setter makes this element its
            // parent.
            PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return PPortPrototypeInExecutableIref;
        }
        
        
        /// <summary>
        /// Traverses the object graph containing this element and calls 
        /// <see cref="IVisitor.Visit{TVisitable}(TVisitable, string)"/> method of the passed
        /// visitor for each owned element and reference. If the level of traversal does not
        /// exceed the maximum level of traversal of the visitor then this method is invoked recursively for all
        /// owned elements and references.
        /// </summary>
        /// <param name="visitor">The visitor instance taking the action.</param>
        /// <param name="role">The role of this element in the association with its parent</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is left out of traversal entirely, and so is its subtree, because
            // nothing below this point is reached.
            if (IsDeleted) { return; }
            visitor.Visit(this, role);
            // The level is raised before any child is visited, so every child is checked against
            // MaxLevel at this element's depth plus one. With MaxLevel equal to the starting
            // level, only this element itself is visited.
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
            // NetworkHandleRef and ProcessRef create themselves on first read, so these null
            // checks always pass, and an empty reference is still visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && NetworkHandleRef != null)
            {
                NetworkHandleRef.AcceptVisitor(visitor, "NetworkHandleRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && PPortPrototypeInExecutableIref != null)
            {
                PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
            {
                ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            }
            
            // This restores the level on the way out, so sibling elements visited afterwards are
            // at the same depth as this one.
            visitor.CurrentLevel--;
        }
        
        #endregion
    
        #region ITypeDescriptorProvider Implementation
    
        private static ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> instance that describes this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, on first use, and shared by every instance
                // afterwards.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(NetworkHandlePortMapping));
                    _typeDescriptor.XsdName = "NETWORK-HANDLE-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "NetworkHandlePortMapping";
                    _typeDescriptor.Description = "This class is used to associate a PortPrototype with a network handle in order to control the network handle from the PortPrototype";
                    _typeDescriptor.RecommendedPackage = "NetworkHandleMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkHandlePortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are the same objects that the interface helpers
                    // own, so this class and its interfaces describe each property identically.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(INetworkHandlePortMappingHelper.TypeDescriptor.PropertyDescriptors["NetworkHandleRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(INetworkHandlePortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(INetworkHandlePortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        
        /// <summary>
        /// Returns the type descriptor instance of the type.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // This gives instance access to the shared static descriptor. Every instance returns
            // the same object.
            return TypeDescriptor;
        }
        
        #endregion
        
        #region IAutosarObject Implementation
         
        /// <summary>
        /// Gets the value of property of the given name
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">True if the property is found, false otherwise.</param>
        /// <returns>The return value depends on the property type. Please refer the explicit interfaces documents for the names of the
        /// properties with the type they return.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class property names are resolved first, so a name defined in both places
            // returns the base value.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "NetworkHandleRef")
            {
                found = true;
                return NetworkHandleRef;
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
            // Unknown names report not found instead of throwing.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of property of the given name
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property</param>
        /// <returns></returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name. Only names it does not
            // recognise reach the checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            // Reference properties cannot be replaced. Callers must change the target of the
            // object returned by the getter instead.
            if (propertyName == "NetworkHandleRef")
            {
                // this is a readonly property
                throw new AutosarArgumentOutOfRangeException("Object reference property 'NetworkHandlePortMapping.NetworkHandleRef' is readonly.");
        
            }
            if (propertyName == "PPortPrototypeInExecutableIref")
            {
                PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
                return true;
            }
            if (propertyName == "ProcessRef")
            {
                // this is a readonly property
                throw new AutosarArgumentOutOfRangeException("Object reference property 'NetworkHandlePortMapping.ProcessRef' is readonly.");
        
            }
            // A false result tells the caller that the name does not belong to this type or its
            // base.
            return false;
        }
        #endregion
    
        #region IAutosarObjectBase Implementation
        
        /// <summary>
        /// Deletes the given child object from its owner. If the given object is not one of the children then
        /// an <see cref="ArgumentOutOfRangeException"/> is thrown. It sets the <see cref="IAutosarObjectBase.IsDeleted"/> 
        /// property to true.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. This object should be the part of the object graph that
        /// the current instance belongs to.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own children are marked as deleted first, by passing null to its
            // DeleteChild. The child itself is marked only after that.
            if (objectToBeDeleted != null)
            {
                // we need this to set children's IsDeleted to true
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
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
            // NetworkHandleRef and ProcessRef have no branch here. An attempt to delete them falls
            // through to the exception below.
            if (objectToBeDeleted == null || PPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                PPortPrototypeInExecutableIref = null;
                return;
            }
            // Anything that is not a recognised child ends up here. This includes an object that
            // has already been marked as deleted above, because that marking happens before the
            // match is tried.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        
        #region  Persistency
        
       /// <summary>
        /// Writes this object into an XML file, by passing the given XML writer instance. Serializes the single and multiple (ordered and unordered)
        /// elements of the instance.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to be used for writing this instance into an XML file.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base part is written first, and the elements below follow in a fixed order.
            // ReadElementsFromXml expects this same order.
            base.WriteElementsAsXml(xmlWriter);
            
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // The lazy getter means the reference object always exists. An empty TargetPath is the
            // "unset" state, and in that case no NETWORK-HANDLE-REF element is written.
            if ((NetworkHandleRef != null) && !string.IsNullOrEmpty(NetworkHandleRef.TargetPath))
            {
                xmlWriter.WriteStartElement("NETWORK-HANDLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                NetworkHandleRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (PPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // The rule for ProcessRef matches NetworkHandleRef: a reference without a target path
            // is not written.
            if ((ProcessRef != null) && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
       /// <summary>
        /// Reads this object from the given XML reader. 
        /// </summary>
        /// <param name="xmlReader">The XML reader to be used for reading this instance from the XML file.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each element is only accepted if it is the current node when its check is reached.
            // The checks must therefore stay in the same order as WriteElementsAsXml. An element
            // that appears out of order is not read by this method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The assignment uses the setter, which sets the new object's parent to this
                // element before it reads its content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // This advances the reader, so the next check looks at the node that follows this
                // element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-HANDLE-REF")
            {
                // No create call is needed, because the getter supplies the reference object and
                // the reader fills it in place.
                NetworkHandleRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
                PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                // The reference is filled in place for the same reason as NetworkHandleRef: the
                // getter always returns an object.
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
