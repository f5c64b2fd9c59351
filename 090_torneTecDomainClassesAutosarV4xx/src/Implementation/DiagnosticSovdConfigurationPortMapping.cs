/*
 * Represents one AUTOSAR model element that links a provided port, through an instance reference,
 * to an SOVD configuration, a process and provider and requester software clusters, with an
 * optional variation point. The four object references are created on first read and owned by this
 * instance, while the variation point and the port instance reference stay null until assigned or
 * created through the factory methods. Lookup by short name, visitor traversal, untyped property
 * access, child deletion and XML reading and writing each run over these members on top of the
 * inherited ones. XML reading expects child elements in the same fixed order that writing
 * produces.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This mapping associates a PPortPrototype typed by a DiagnosticSovdConfigurationInterface to the corresponding SOVD
    /// service instance that is modeled as DiagnosticSovdConfiguration. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class DiagnosticSovdConfigurationPortMapping : AutosarIdentifiableObject, IDiagnosticSovdConfigurationPortMapping
    {
        #region Fields
        /// <summary>
        /// Optional; null until assigned through the property, CreateVariationPoint or XML reading,
        /// and the setter makes this instance its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created lazily by its getter with this instance as owner, so the public property never
        /// returns null.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        /// <summary>
        /// Lazily created the same way as the provider reference; it is a separate object even
        /// though both have the same reference type.
        /// </summary>
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        /// <summary>
        /// Optional instance reference; unlike the object references it is not created on read, so
        /// it stays null until set.
        /// </summary>
        private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
        /// <summary>
        /// Lazily created by the ProcessRef getter and owned by this instance; it cannot be
        /// replaced through SetPropertyValue.
        /// </summary>
        private IProcessDesignObjectRef _processRef;
        /// <summary>
        /// Lazily created by the ServiceInstanceRef getter; an empty TargetPath means it is omitted
        /// when writing XML.
        /// </summary>
        private IDiagnosticSovdConfigurationObjectRef _serviceInstanceRef;
        /// <summary>
        /// Static, so one descriptor is built on first access and then shared by every instance of
        /// this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public DiagnosticSovdConfigurationPortMapping()
        {
        }

        /// <summary>
        /// Initializes a new instance with the given parent.
        /// </summary>
        /// <param name="parent">Parent element.</param>
        public DiagnosticSovdConfigurationPortMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance with the given short name.
        /// </summary>
        /// <param name="shortName">Short name of the element.</param>
        public DiagnosticSovdConfigurationPortMapping(string shortName) : base(shortName)
        {
        }
        #endregion

        #region Properties
        #region IHasVariationPoint - VariationPoint
        /// <summary>
        /// Specifies attributes useful for variant handling.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is stored before the null check, so assigning null clears the
                // variation point; any previous value's ParentElement is left as it was.
                _variationPoint = value;
                if (value != null)
                {
                    // Linking the parent lets the child resolve its position in the model tree.
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        #region IDiagnosticMapping - ProviderSoftwareClusterRef
        /// <summary>
        /// Reference to the provider software cluster.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // First read creates an empty reference owned by this instance, so even read-only
                // traversal, such as visiting or writing, allocates it.
                if (_providerSoftwareClusterRef == null)
                {
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _providerSoftwareClusterRef;
            }
        }
        #endregion
        #region IDiagnosticMapping - RequesterSoftwareClusterRef
        /// <summary>
        /// Reference to the requester software cluster.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                if (_requesterSoftwareClusterRef == null)
                {
                    // Created on demand with this instance as owner, independent of the provider
                    // reference.
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _requesterSoftwareClusterRef;
            }
        }
        #endregion
        #region IDiagnosticSovdConfigurationPortMapping - PPortPrototypeInExecutableIref
        /// <summary>
        /// This reference points to the PPortPrototype in the role of the SOVD service instance within the SwComponentType which 
        /// must be instantiated in a ProcessComponent realizing the SOVD service instance.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            get
            {
                return _pPortPrototypeInExecutableIref;
            }
            set
            {
                // Null is accepted and simply clears the reference; only a non-null value gets its
                // parent set.
                _pPortPrototypeInExecutableIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        #region IDiagnosticSovdConfigurationPortMapping - ProcessRef
        /// <summary>
        /// Reference to the mapping to a process. [LifeCycleStatus = CANDIDATE!!!]
        /// </summary>
        public IProcessDesignObjectRef ProcessRef
        {
            get
            {
                if (_processRef == null)
                {
                    // Lazy creation means callers can set the target path directly on ProcessRef
                    // without any create step.
                    _processRef = new ProcessDesignObjectRef(this);
                }
                return _processRef;
            }
        }
        #endregion
        #region IDiagnosticSovdConfigurationPortMapping - ServiceInstanceRef
        /// <summary>
        /// This reference points to the corresponding SOVD service instance that is modeled as DiagnosticSovdConfiguration.
        /// </summary>
        public IDiagnosticSovdConfigurationObjectRef ServiceInstanceRef
        {
            get
            {
                if (_serviceInstanceRef == null)
                {
                    // Created on first access; until a target path is set, writing XML skips this
                    // reference.
                    _serviceInstanceRef = new DiagnosticSovdConfigurationObjectRef(this);
                }
                return _serviceInstanceRef;
            }
        }
        #endregion
        #endregion

        #region IAutosarReferrableObject - this[shortName]
        /// <summary>
        /// Finds a given element by its short name. This method searches in the local elements.
        /// </summary>
        /// <param name="shortName">Short name of the element which should be found.</param>
        /// <returns>The element with the given short name or NULL if no element with the given
        /// short name exists.</returns>
        /// <remarks>Short names are unique across a package.</remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the local children in a fixed order and returns the first match:
                // description, admin data, introduction, annotations, then variation point. The
                // object references and the port instance reference are not searched.
                IAutosarReferrableObject result;

                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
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
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is queried without a null check, unlike the single-valued children
                // above.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    // Searched last, so a name also present in an annotation or description
                    // resolves to that earlier match.
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Null means no local child carries the name; no search goes beyond this
                // instance's own children.
                return null;
            }
        }
        #endregion

        #region CreateVariationPoint()
        /// <summary>
        /// Create a new VariationPoint.
        /// </summary>
        /// <returns>The VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory result replaces any existing variation point, and the property setter
            // gives it this instance as parent before it is returned.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region CreatePPortPrototypeInExecutableIref()
        /// <summary>
        /// Create a new PPortPrototypeInExecutableIref.
        /// </summary>
        /// <returns>The PPortPrototypeInExecutableIref.</returns>
        public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
        {
            // Any previous port instance reference is replaced; the setter sets the new one's
            // parent.
            PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return PPortPrototypeInExecutableIref;
        }
        #endregion

        #region AcceptVisitor(IVisitor visitor, string role)
        /// <summary>
        /// Is called for every property of the aggregation tree if a visitor is used.
        /// </summary>
        /// <param name="visitor">Visitor class which should be accepted.</param>
        /// <param name="role">Name of the parent property.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted elements and their subtree are skipped entirely, and the visitor level stays
            // unchanged.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered again at the end, so children
            // are visited one level deeper. For example, with MaxLevel 0 and the level at 0 on
            // entry, it becomes 1, every condition below fails, and only this element is visited.
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                // Children are visited in the same order as the XML elements, inherited members
                // first, then this class's own members, each under its property name as role.
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The reference getters below create their objects when absent, so these null checks
            // always pass and every instance visits all four references.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProviderSoftwareClusterRef != null)
            {
                this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequesterSoftwareClusterRef != null)
            {
                this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.PPortPrototypeInExecutableIref != null)
            {
                this.PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProcessRef != null)
            {
                this.ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceInstanceRef != null)
            {
                this.ServiceInstanceRef.AcceptVisitor(visitor, "ServiceInstanceRef");
            }
            // Restores the level that held on entry so sibling elements in the caller are visited
            // at the correct depth.
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        #endregion
        #region TypeDescriptor, GetTypeDescriptor(), GetPropertyValue(string propertyName, ref bool found), SetPropertyValue(string propertyName, object value)
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field; later calls return
                // the same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdConfigurationPortMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-CONFIGURATION-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationPortMapping";
                    _typeDescriptor.Description = @"This mapping associates a PPortPrototype typed by a DiagnosticSovdConfigurationInterface to the corresponding SOVD service instance that is modeled as DiagnosticSovdConfiguration. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = @"DiagnosticMappings";
                    // Linking to the base descriptor chains this type to
                    // AutosarIdentifiableObject's descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Lists the interfaces this type is described as realizing, taking each
                    // descriptor from its helper class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdConfigurationPortMappingHelper.TypeDescriptor);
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

                    // Only the six properties declared here are added; each descriptor is taken by
                    // name from the helper of the interface that declares it, so the names must
                    // match those helpers' entries.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdConfigurationPortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdConfigurationPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdConfigurationPortMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor.
        /// </summary>
        /// <returns>The type descriptor for the current type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, the same object for every instance of this
            // type.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the specified property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">true, if property found, otherwise false.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names are resolved there and
            // never reach the switch below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // Names are matched exactly and case-sensitively. For example, "ProcessRef" sets found
            // to true and returns the reference, creating it if needed, while "processRef" falls
            // to the default case, giving null with found set to false.
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    // May return null, because the variation point is not created on read.
                    return this.VariationPoint;
                case "ProviderSoftwareClusterRef":
                    found = true;
                    // Never null, because the getter creates the reference when absent.
                    return this.ProviderSoftwareClusterRef;
                case "RequesterSoftwareClusterRef":
                    found = true;
                    return this.RequesterSoftwareClusterRef;
                case "PPortPrototypeInExecutableIref":
                    found = true;
                    return this.PPortPrototypeInExecutableIref;
                case "ProcessRef":
                    found = true;
                    return this.ProcessRef;
                case "ServiceInstanceRef":
                    found = true;
                    return this.ServiceInstanceRef;
                default:
                    // Setting found to false here overrides what the base call reported for names
                    // no level recognizes.
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the specified property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value to set.</param>
        /// <returns>true, if value was set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class first; a true result there ends
            // the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The cast with "as" turns a value of the wrong type into null, so such a
                    // value clears the variation point and still returns true.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "ProviderSoftwareClusterRef":
                    // The object references have no setters; callers must change them through the
                    // object returned by the getter, so attempting to replace one throws.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdConfigurationPortMapping.ProviderSoftwareClusterRef' is readonly.");
                case "RequesterSoftwareClusterRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdConfigurationPortMapping.RequesterSoftwareClusterRef' is readonly.");
                case "PPortPrototypeInExecutableIref":
                    // Same cast rule as the variation point: a value of another type clears the
                    // port instance reference.
                    this.PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
                    return true;
                case "ProcessRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdConfigurationPortMapping.ProcessRef' is readonly.");
                case "ServiceInstanceRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdConfigurationPortMapping.ServiceInstanceRef' is readonly.");
            }
            // False means the name belongs neither to the base class nor to this class.
            return false;
        }
        #endregion
        #region DeleteChild(IAutosarObjectBase objectToBeDeleted)
        /// <summary>
        /// Deletes a child object if it is contained in this instance.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object which should be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">If the object belongs to an underlaying class but could not be found.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Clears the object's own children and marks it deleted before its place in this
                // instance is looked up.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // The fragment collection removes the object itself; for a null argument it is
                // asked to delete all its entries.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                // Single-valued children are removed by setting the property to null, which the
                // setters accept.
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                // Annotations are removed through the collection's own DeleteChild, like the short
                // name fragments.
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // Matched by reference identity against the current variation point.
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.PPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                // The final branch returns for null too, so a null argument ends here after
                // clearing every child listed above.
                this.PPortPrototypeInExecutableIref = null;
                return;
            }
            // Reached only for a non-null object that matches none of the children checked above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region WriteElementsAsXml(XmlWriter xmlWriter)
        /// <summary>
        /// Writes all the inherited and own child elements.
        /// </summary>
        /// <param name="xmlWriter">Instance of the XmlWriter that is used to persists the model to file.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited child elements are written first, so this class's elements follow them in
            // the output.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                // Each child is wrapped in its own start and end element in the AUTOSAR namespace,
                // and the child writes only its content inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An object reference without a target path produces no element, so a reference
            // created lazily and never filled leaves no trace in the file.
            if (this.ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The port instance reference is written whenever it exists, without a target path
            // check, since it is an instance reference rather than an object reference.
            if (this.PPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ProcessRef != null && !string.IsNullOrEmpty(this.ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ServiceInstanceRef != null && !string.IsNullOrEmpty(this.ServiceInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ServiceInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        #endregion
        #region ReadElementsFromXml(XmlReader xmlReader)
        /// <summary>
        /// Recursivly reads all the inherited and own child elements.
        /// </summary>
        /// <param name="xmlReader">Instance of the XmlReader that is used to read the values from file.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements first, which leaves the reader
            // positioned at this class's first element, if any.
            base.ReadElementsFromXml(xmlReader);
            // Each element is checked once, in the order writing produces; an element that appears
            // out of that order is not read here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns a fresh variation point with this parent;
                // reading then fills it from the current element.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader forward by one node before the next element name is checked.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // The lazy getter supplies the reference object, so reading just fills its content
                // without a create step.
                this.ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                this.RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // Replaces any existing port instance reference with a new factory-created one
                // before reading it.
                this.PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
                this.PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                // Filled in place, like the other object references, using the object the getter
                // creates.
                this.ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
            {
                // The last optional element; after it the reader is left at whatever node follows,
                // for the caller to handle.
                this.ServiceInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
