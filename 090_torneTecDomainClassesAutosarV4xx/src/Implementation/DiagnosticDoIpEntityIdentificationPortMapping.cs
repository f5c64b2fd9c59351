namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This mapping class identifies the PortPrototype in the application software that
    /// handles the DoIP identity identification.
    /// </summary>
    public class DiagnosticDoIpEntityIdentificationPortMapping : AutosarIdentifiableObject, IHasVariationPoint, IDiagnosticDoIpEntityIdentificationPortMapping
    {
        #region Fields

        private IVariationPoint _variationPoint;
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
        private IProcessDesignObjectRef _processRef;
        private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors and initializers

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticDoIpEntityIdentificationPortMapping"/> class.
        /// </summary>
        public DiagnosticDoIpEntityIdentificationPortMapping()
        {
        }

        /// <summary>
        /// Instantiates a new DiagnosticDoIpEntityIdentificationPortMapping instance specifying the containing parent element.
        /// </summary>
        /// <param name="parent">The parent element in the AUTOSAR object graph.</param>
        public DiagnosticDoIpEntityIdentificationPortMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Instantiates a new DiagnosticDoIpEntityIdentificationPortMapping instance specifying the short name.
        /// </summary>
        /// <param name="shortName">The short name of the new object to be created.</param>
        public DiagnosticDoIpEntityIdentificationPortMapping(string shortName) : base(shortName)
        {
        }
        #endregion
        #region Implementation of IHasVariationPoint

        /// <summary>defvar is a variation point applied after ValueCollection configuration time.
        /// Defines variation point for post build variants.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;

                // Assigning a child makes this element its parent. Setting the property to null
                // does not clear the ParentElement of the previous child; DeleteChild handles that
                // unlinking.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        #endregion

        /// <summary>
        /// Refers to the CpSoftwareCluster mapped to the ServiceInstance which
        /// induces the requirement in StandardizedDiagnosticClass.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // Created on first read, so this getter never returns null. Merely reading it
                // attaches an empty reference owned by this element.
                if (_providerSoftwareClusterRef == null)
                {
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }

                return _providerSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Refers to the CpSoftwareCluster mapped to application software which request
        /// the DiagnosticValue.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                if (_requesterSoftwareClusterRef == null)
                {
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }

                return _requesterSoftwareClusterRef;
            }
        }

        /// <summary>
        /// This reference is mapped to the PPortInAtomicSwcInstanceRef in identified by the
        /// diagnostic mapping. This represents the port prototype mapping for
        /// DiagnosticDoIpEntityIdentificationPortMapping
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            get
            {
                return _pPortPrototypeInExecutableIref;
            }
            set
            {
                // A new value replaces the old one. The old child keeps its ParentElement unless
                // it is removed through DeleteChild.
                _pPortPrototypeInExecutableIref = value;

                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Refers to the Process in which the PPortInAtomicSwcInstanceRef is contained in.
        /// </summary>
        public IProcessDesignObjectRef ProcessRef
        {
            get
            {
                if (_processRef == null)
                {
                    _processRef = new ProcessDesignObjectRef(this);
                }

                return _processRef;
            }
        }

        /// <summary>
        /// This reference is mapped to the RPortInAtomicSwcInstanceRef return port prototype in
        /// the identified by the diagnostic mapping.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
        {
            get
            {
                return _rPortPrototypeInExecutableIref;
            }
            set
            {
                _rPortPrototypeInExecutableIref = value;

                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        #region Implementation of IAutosarReferrableObject

        /// <summary>Gets the child object whose short name matches the given short name.</summary>
        /// <param name="shortName">The short name of the child object to retrieve.</param>
        /// <returns>The child object with the specified short name. If the object cannot be
        /// found, <see langword="null" /> is returned.
        /// </returns>
        /// <remarks>Use this method to navigate along the object graph.
        /// This method has no side effects; i.e. the object graph remains unmodified.</remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // The lookup searches the children in this order and returns the first match, so a
                // duplicate short name is resolved by whichever child comes first. The port
                // references and the software cluster and process references are not searched.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null) return result;
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null) return result;
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null) return result;
                }

                // Annotations is used without a null check, so it is expected to be non-null. A
                // match that is not an IAutosarReferrableObject becomes null and the search
                // continues.
                result = Annotations[shortName] as IAutosarReferrableObject;
                if (result != null) return result;

                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null) return result;
                }

                return null;
            }
        }

        #endregion

        #region Methods for creating child objects

        /// <summary>Instantiates a new VariationPoint object contained in the DiagnosticDoIpEntityIdentificationPortMapping.VariationPoint property.</summary>
        /// <returns>The new object.</returns>
        /// <remarks>Call this method to instantiate a new object for a containing object.
        /// The new object is kept by the containing object and a weak reference to the parent
        /// is assigned to the new object.
        /// This method has no side effects outside the given object graph.</remarks>
        public IVariationPoint CreateVariationPoint()
        {
            // The setter makes this element the parent. Any previous variation point is replaced
            // without being marked deleted.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>Instantiates a new PPortPrototypeInExecutableInstanceRef object contained in the DiagnosticDoIpEntityIdentificationPortMapping.PPortPrototypeInExecutableIref property.</summary>
        /// <returns>The new object.</returns>
        /// <remarks>Call this method to instantiate a new object for a containing object.
        /// The new object is kept by the containing object and a weak reference to the parent
        /// is assigned to the new object.
        /// This method has no side effects outside the given object graph.</remarks>
        public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
        {
            // A new reference replaces any existing one without going through DeleteChild, so the
            // old one is not marked deleted.
            PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return PPortPrototypeInExecutableIref;
        }

        /// <summary>Instantiates a new RPortPrototypeInExecutableInstanceRef object contained in the DiagnosticDoIpEntityIdentificationPortMapping.RPortPrototypeInExecutableIref property.</summary>
        /// <returns>The new object.</returns>
        /// <remarks>Call this method to instantiate a new object for a containing object.
        /// The new object is kept by the containing object and a weak reference to the parent
        /// is assigned to the new object.
        /// This method has no side effects outside the given object graph.</remarks>
        public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
        {
            RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return RPortPrototypeInExecutableIref;
        }
        #endregion

        #region Visitor support

        /// <summary>
        /// Defines an entry point for a <see cref="IVisitor"/> object that traverses the
        /// object graph by visiting all child object recursively.
        /// </summary>
        /// <param name="visitor">The visitor object, e.g. a new instance of the <see cref="Visitor"/> class. If a Visitor-derived
        /// class is used, the methods may be overridden to execute custom code.</param>
        /// <param name="role">Specifies the role that the element plays for its parent.
        /// This is typically the name of the containing property.</param>
        /// <remarks>
        /// Call this method to traverse sub-tree structures within the Autosar workspace.
        /// Typically, you can use derived <see cref="Visitor"/> class to customize the traversal
        /// and execute custom code.
        /// This method has no side effects; i.e. the object graph remains unmodified.
        /// </remarks>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped, so a visitor never sees
            // children that were unlinked by DeleteChild.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Depth is increased before the children are visited and decreased at the end. Every
            // child call is guarded by CurrentLevel <= MaxLevel, so with MaxLevel 0 only this
            // element is visited. With MaxLevel 1 its direct children are visited as well.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0)) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null)) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null)) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null)) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null)) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0)) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null)) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // Reading the reference properties creates an empty reference if none exists, so these
            // null checks always pass. Visiting therefore also adds empty reference objects to
            // this element.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ProviderSoftwareClusterRef != null)) ((IAutosarObjectBase)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (RequesterSoftwareClusterRef != null)) ((IAutosarObjectBase)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PPortPrototypeInExecutableIref != null)) ((IAutosarObjectBase)PPortPrototypeInExecutableIref).AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ProcessRef != null)) ((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (RPortPrototypeInExecutableIref != null)) ((IAutosarObjectBase)RPortPrototypeInExecutableIref).AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeDescribable implementation

        /// <summary>Gets the type descriptor of this class.</summary>
        /// <returns>Describes the metadata of this class.</returns>
        /// <remarks>Call this method to obtain type metadata for use with reflection.
        /// This method has no side effects outside the given object graph.</remarks>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access without locking. If two threads reach this at the
                // same time, each may build its own descriptor, and the last one assigned to the
                // field is kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticDoIpEntityIdentificationPortMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-DO-IP-ENTITY-IDENTIFICATION-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticDoIpEntityIdentificationPortMapping";
                    _typeDescriptor.Description = "This mapping class identifies the PortPrototype in the application software that handles the DoIP identity identification.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortMappings";

                    // The base descriptor is linked rather than copied, so inherited properties
                    // are looked up through it. Only the properties declared here are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDoIpEntityIdentificationPortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is shared with the interface helper that defines
                    // it. The names used here must match the cases in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>Retrieves meta data (type descriptor) about the current instance.</summary>
        /// <returns>The type descriptor of this instance.</returns>
        /// <remarks>Call this method to obtain type metadata for use with reflection.
        /// This method has no side effects outside the given object graph.</remarks>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Property handling

        /// <summary>Gets the value of the specified property.</summary>
        /// <param name="propertyName">The name of the property to retrieve.</param>
        /// <param name="found">Specifies whether the property has been found.</param>
        /// <returns>Returns the value of the specified property.</returns>
        /// <exception cref="AutosarGetterException">Thrown if the property cannot be read.</exception>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class handles the inherited properties first. Only names it does not know
            // fall through to the ones declared here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "ProviderSoftwareClusterRef":
                    found = true;
                    return ProviderSoftwareClusterRef;
                case "RequesterSoftwareClusterRef":
                    found = true;
                    return RequesterSoftwareClusterRef;
                case "PPortPrototypeInExecutableIref":
                    found = true;
                    return PPortPrototypeInExecutableIref;
                case "ProcessRef":
                    found = true;
                    return ProcessRef;
                case "RPortPrototypeInExecutableIref":
                    found = true;
                    return RPortPrototypeInExecutableIref;
                default:
                    // Unknown names report found = false and return null, so a property that is
                    // present but null can be told apart from a missing one.
                    found = false;
                    return null;
            }
        }

        /// <summary>Sets the specified property to the specified value.</summary>
        /// <returns>If the property is set to the new value <see langword="true" /> is returned; otherwise <see langword="false" />.</returns>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value to set.</param>
        /// <exception cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException">Thrown if the given property is
        /// a readonly object reference property.</exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class first, and only names it rejects
            // reach this switch. An unknown name returns false rather than throwing.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The 'as' cast turns a value of the wrong type into null, which clears the
                    // property and still returns true.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "ProviderSoftwareClusterRef":
                    // These reference properties are read-only and created on demand, so they
                    // cannot be swapped through the generic setter. Callers set their target on
                    // the existing reference instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDoIpEntityIdentificationPortMapping.ProviderSoftwareClusterRef' is readonly.");
                case "RequesterSoftwareClusterRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDoIpEntityIdentificationPortMapping.RequesterSoftwareClusterRef' is readonly.");
                case "PPortPrototypeInExecutableIref":
                    PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
                    return true;
                case "ProcessRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDoIpEntityIdentificationPortMapping.ProcessRef' is readonly.");
                case "RPortPrototypeInExecutableIref":
                    RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
                    return true;
            }
            return false;
        }
        #endregion

        /// <summary>Deletes the link between the given parent and the child in both directions. The child may then be safely deleted manually.</summary>
        /// <param name="objectToBeDeleted">The child to delete from this parent.</param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">Thrown if the given object not a child of the given parent.</exception>
        /// <remarks>Call this method to unlink the parent-child relation bidirectionally. This is achieved by setting the property or
        /// removing the child from the parent. The child is also marked as deleted by setting the IsDeleted property to <see langword="true"/>.</remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child clear all of its own children before it is marked
                // deleted, so the whole subtree is unlinked.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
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
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (PPortPrototypeInExecutableIref == objectToBeDeleted))
            {
                PPortPrototypeInExecutableIref = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (RPortPrototypeInExecutableIref == objectToBeDeleted))
            {
                RPortPrototypeInExecutableIref = null;
                return;
            }
            // This is reached only for a non-null object that is not a child held in one of the
            // properties checked above. The software cluster and process references are not in the
            // list, so passing one of them throws.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region XML import/export

        /// <summary>
        /// Dumps the child elements of the current instance as XML.
        /// </summary>
        /// <param name="xmlWriter">Specifies the XmlWriter to use for dumping the XML document.</param>
        /// <remarks>
        /// Call this method to generate an XML document for the current instance and descendant elements.
        /// The description of the current object is exported but no XSD or XML header information is fetched.
        /// Typically, you would call <see cref="M:torneTec.DomainClasses.Autosar.Foundation.AutosarObject.AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor,System.String)" />
        /// to traverse the object graph. This method has no side effects outside the scope of the given
        /// object graph.
        /// </remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Children are written in this fixed order, and ReadElementsFromXml depends on the
            // same order.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT",  XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with no target path is left out of the output. Because the getter
            // creates an empty reference on first access, an unset reference would otherwise be
            // written as an empty element.
            if ((ProviderSoftwareClusterRef != null) && (!String.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF",  XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((RequesterSoftwareClusterRef != null) && (!String.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF",  XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF",  XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PPortPrototypeInExecutableIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((ProcessRef != null) && (!String.IsNullOrEmpty(ProcessRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PROCESS-REF",  XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF",  XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)RPortPrototypeInExecutableIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements from a given XMLreader.
        /// </summary>
        /// <param name="xmlReader">Specifies the XmlReader to use for consuming the XML document.</param>
        /// <remarks>
        /// Call this method to consume an XML document for the current instance and descendant elements.
        /// It is assumed that the current node of the reader is the element node for the current instance.
        /// If this method is called, the current instance is created if it does not exist valid. If the
        /// XML document is not valid, the developer may consider using the Validate() method of the
        /// <see cref="AutosarModel" />.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is strictly ordered: each optional child is taken only if the reader is
            // positioned on its element, so children must appear in the same order as
            // WriteElementsAsXml emits them. An element out of order is not consumed here and is
            // left for the caller.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already assigns the property and sets this object as
                // parent, so this assignment only repeats that. A second VARIATION-POINT element
                // would replace the first one.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // ReadFromXml is expected to leave the reader on the child's end element; this
                // Read moves past it so the next check sees the following sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")))
            {
                ((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")))
            {
                ((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")))
            {
                // The create method already assigns the property, so the object read from XML is
                // the one kept. A repeated element replaces the earlier one.
                PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
                ((IXmlFormat)PPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROCESS-REF")))
            {
                ((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")))
            {
                RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
                ((IXmlFormat)RPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
