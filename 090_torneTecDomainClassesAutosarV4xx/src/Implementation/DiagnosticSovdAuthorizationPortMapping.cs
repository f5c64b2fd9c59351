/*
 * Models a DIAGNOSTIC-SOVD-AUTHORIZATION-PORT-MAPPING element of the AUTOSAR model and carries its
 * content between object form, name-based reflective access, visitor traversal and XML. Two
 * optional children, the variation point and the port instance reference, are set through setters
 * that make this object their parent. The provider, requester and process references are instead
 * created on first read and cannot be replaced. XML reading and writing both handle inherited
 * content first and then the own children in one fixed order, so the two methods must change
 * together. The indexer, DeleteChild and AcceptVisitor each handle inherited children before the
 * own ones.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This mapping class identifies the PortPrototype in the application software that handles the SOVD authorization. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    /// <remarks>
    /// The exact XML type qualified name of this class is DIAGNOSTIC-SOVD-AUTHORIZATION-PORT-MAPPING.
    /// The XML type hierarchy is as follows:
    /// Autosar-torneTec
    ///  +-AUTOSAR
    ///     +-AR-PACKAGES
    ///        +-AR-PACKAGE
    ///           +-ELEMENTS
    ///              +-DIAGNOSTIC-SOVD-AUTHORIZATION-PORT-MAPPING
    /// </remarks>
    public class DiagnosticSovdAuthorizationPortMapping : AutosarIdentifiableObject, IDiagnosticSovdAuthorizationPortMapping
    {
        #region Member variables

        /// <summary>
        /// Stays null until assigned through VariationPoint, CreateVariationPoint or XML reading,
        /// and null means the element has no variation point.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Created on first read of ProviderSoftwareClusterRef with this object as parent, so after
        /// that first read the property never returns null.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;

        /// <summary>
        /// Created lazily by RequesterSoftwareClusterRef in the same way as the provider reference.
        /// </summary>
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;

        /// <summary>
        /// Optional contained instance reference. Null means no P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF
        /// element is written.
        /// </summary>
        private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;

        /// <summary>
        /// Created lazily by ProcessRef. No setter exists, and reflective setting throws, so it is
        /// only filled through its own content.
        /// </summary>
        private IProcessDesignObjectRef _processRef;

        #endregion Member variables

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticSovdAuthorizationPortMapping"/> class.
        /// </summary>
        public DiagnosticSovdAuthorizationPortMapping()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticSovdAuthorizationPortMapping"/> class.
        /// </summary>
        /// <param name="parent">The parent of this AUTOSAR object.
        /// May be null (<c>Nothing</c> in Visual Basic).</param>
        public DiagnosticSovdAuthorizationPortMapping(IAutosarObjectBase parent)
                    : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticSovdAuthorizationPortMapping"/> class.
        /// </summary>
        /// <param name="shortName">Sets the ShortName of the AUTOSAR object.</param>
        public DiagnosticSovdAuthorizationPortMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion Constructors

        #region IDiagnosticSovdAuthorizationPortMapping Members

        #region IHasVariationPoint

        /// <summary>
        /// The VariationPoint can be used to semantically apply a VariationPoint to any instance of a meta-class.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            // Assigning null removes the variation point without touching the old object's parent
            // link.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                     // Makes this mapping the parent of the new variation point so that the
                     // variation point can navigate back to its owner.
                     value.ParentElement = this;
                }
            }
        }

        #endregion IHasVariationPoint

        #region IDiagnosticMapping

        /// <summary>
        /// This is the reference to the SoftwareCluster for the node in the diagnostic communication topology represented by this MAPPING
        /// in the role of the diagnostic provider.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // Lazy creation means that any read, including ones by the visitor,
                // GetPropertyValue or the XML writer, creates an empty reference. An empty
                // reference is only left out of the XML because its TargetPath is empty.
                if (this._providerSoftwareClusterRef == null)
                {
                    this._providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }

                return this._providerSoftwareClusterRef;
            }
        }

        /// <summary>
        /// This is the reference to the SoftwareCluster for the node in the diagnostic communication topology represented by this MAPPING
        /// in the role of the diagnostic requester.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                // Same lazy pattern as the provider reference. Each getter creates its own
                // separate instance.
                if (this._requesterSoftwareClusterRef == null)
                {
                    this._requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }

                return this._requesterSoftwareClusterRef;
            }
        }

        #endregion IDiagnosticMapping

        #region IDiagnosticSovdAuthorizationPortMapping

        /// <summary>
        /// Gets or sets the reference to the  PPortPrototypeIn the Executableto handle the SOVD authorization.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            get { return this._pPortPrototypeInExecutableIref; }
            set
            {
                this._pPortPrototypeInExecutableIref = value;
                // A null value clears the reference. A non-null value is adopted as a child by
                // setting its parent to this mapping.
                if (value != null)
                {
                     value.ParentElement = this;
                }
            }
        }

        #endregion IDiagnosticSovdAuthorizationPortMapping

        #region IDiagnosticSwMapping

        /// <summary>
        /// Gets or sets the reference to the Process to which the diagnostic jobs should be assigned.
        /// </summary>
        public IProcessDesignObjectRef ProcessRef
        {
            get
            {
                // Reading this property is enough to create an empty process reference.
                // DeleteChild never resets it back to null.
                if (this._processRef == null)
                {
                    this._processRef = new ProcessDesignObjectRef(this);
                }

                return this._processRef;
            }
        }

        #endregion IDiagnosticSwMapping

        #endregion IDiagnosticSovdAuthorizationPortMapping Members

        #region IReferrable Members

        /// <summary>
        /// Gets the child having the given shortName if present.
        /// </summary>
        /// <param name="shortName">Short name of the searched child.</param>
        /// <returns>Child with given shortName. If child is not present, returns null.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search order is Desc, AdminData, Introduction, Annotations, then
                // VariationPoint, and the first non-null match wins. ShortNameFragments, LongName
                // and the own reference properties are not searched here.
                IAutosarReferrableObject child;

                if (this.Desc != null)
                {
                    child = this.Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                if (this.AdminData != null)
                {
                    child = this.AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                if (this.Introduction != null)
                {
                    child = this.Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // Annotations is used without a null check, unlike the optional single children
                // above. It is treated as a collection that is always present.
                child = this.Annotations[shortName];
                if (child != null)
                {
                    return child;
                }

                if (this.VariationPoint != null)
                {
                    child = this.VariationPoint[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // Reached when no searched child has the short name, including when every optional
                // child is null.
                return null;
            }
        }

        #endregion IReferrable Members

        #region Factory Methods

        /// <summary>
        /// Sets the <see cref = "VariationPoint" /> property
        /// to a new AUTOSAR element of the type VariationPoint .
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Going through the property setter makes this mapping the parent of the new variation
            // point. Any previous variation point is replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;

        }

        #endregion Factory Methods

        #region File-based Factory methods

        /// <summary>
        /// Sets the <see cref="PPortPrototypeInExecutableIref"/> property
        /// to a new AUTOSAR element of the type PPortPrototypeInExecutableInstanceRef .
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
        {
            // Replaces any existing instance reference with a fresh one from the factory, and the
            // setter assigns this mapping as its parent.
            this.PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return this.PPortPrototypeInExecutableIref;

        }

        #endregion File-based Factory methods

        #region Visitor functions

        /// <summary>
        /// Accepts a visitor for visiting an hierarchical structure of objects.
        /// </summary>
        /// <param name="visitor">We are here.</param>
        /// <param name="role">We came here through that role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not visited, and because of this early return none of its
            // children are visited either.
            if (this.IsDeleted)
            {
                return;
            }

            // The visit happens at the caller's level. The level is only raised afterwards, so
            // children are seen one level deeper.
            visitor.Visit(this, role);
            // Each child branch checks the raised level against MaxLevel. For example, with
            // CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, and
            // every child is skipped.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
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

            // This getter always creates a reference if none exists yet, so the null check always
            // passes and the reference is visited even when it is empty.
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

            // The process reference is visited unconditionally for the same lazy-creation reason
            // as the two software cluster references.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProcessRef != null)
            {
                this.ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            }

            // Restores the caller's level so that sibling traversal continues at the right depth.
            visitor.CurrentLevel--;
        }
        #endregion Visitor functions

        #region ITypeDescriptorProvider implementation

        /// <summary>
        /// Shared by all instances and built only once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Later reads return the cached descriptor without rebuilding it.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdAuthorizationPortMapping));

                    // The XSD name matches the element tag documented for this class. The
                    // qualified name is the class name itself.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-AUTHORIZATION-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdAuthorizationPortMapping";
                    _typeDescriptor.Description = "This mapping class identifies the PortPrototype in the application software that handles the SOVD authorization. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "DiagnosticMappings";
                    // Links to the base class descriptor so that reflective lookups can reach
                    // inherited properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                        _typeDescriptor.LifeCycleStatus = "candidate";

                    // Lists every realized interface descriptor, from the most specific mapping
                    // interface down to the general object and variation point interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdAuthorizationPortMappingHelper.TypeDescriptor);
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

                    // The property descriptors are borrowed by name from the interface helper
                    // descriptors rather than built here, so each name must exist in the helper's
                    // table.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdAuthorizationPortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdAuthorizationPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the helper object for reflective access of elements.
        /// </summary>
        /// <returns>TypeDescriptor of the current element.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same descriptor
            // object.
            return TypeDescriptor;
        }
        #endregion ITypeDescriptorProvider implementation


        #region IReflectiveAccess Members

        #region IAutosarObject Members

        /// <summary>
        /// Gets the value of a property selected by its name.
        /// </summary>
        /// <param name="propertyName">Name of the property to get.</param>
        /// <param name="found">True, if value is found.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first. A name the base class knows is never
            // matched against the own properties below.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }


                    
                    if (propertyName == "VariationPoint")
                    {
                        found = true;
                        return this.VariationPoint;
                    }
                    
                    if (propertyName == "ProviderSoftwareClusterRef")
                    {
                        found = true;
                        // Reading this property through reflection creates the reference if it
                        // does not exist yet.
                        return this.ProviderSoftwareClusterRef;
                    }
                    
                    if (propertyName == "RequesterSoftwareClusterRef")
                    {
                        found = true;
                        return this.RequesterSoftwareClusterRef;
                    }
                    
                    if (propertyName == "PPortPrototypeInExecutableIref")
                    {
                        found = true;
                        return this.PPortPrototypeInExecutableIref;
                    }
                    
                    if (propertyName == "ProcessRef")
                    {
                        found = true;
                        // Reading ProcessRef by name also creates the reference if it is missing,
                        // just like the direct getter.
                        return this.ProcessRef;
                    }

            // Unknown names report found as false and return null. A found value can also be null,
            // for example an unset VariationPoint.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property selected by its name.
        /// </summary>
        /// <param name="propertyName">Name of the property to set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True, if the property value is set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance. When it handles the name, the own properties
            // are not checked.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

                    
                    if (propertyName == "VariationPoint")
                    {
                        // Because the cast uses as, a value of the wrong type clears the variation
                        // point to null and still reports success.
                        this.VariationPoint = value as IVariationPoint;
                        return true;
                    }
                    
                    if (propertyName == "ProviderSoftwareClusterRef")
                    {
                        // Read-only references throw instead of returning false. This lets callers
                        // tell an unknown name (false) apart from a property that exists but
                        // cannot be set.
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdAuthorizationPortMapping.ProviderSoftwareClusterRef' is readonly.");
                    }
                    
                    if (propertyName == "RequesterSoftwareClusterRef")
                    {
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdAuthorizationPortMapping.RequesterSoftwareClusterRef' is readonly.");
                    }
                    
                    if (propertyName == "PPortPrototypeInExecutableIref")
                    {
                        // A value of the wrong type becomes null here, which clears the instance
                        // reference while still returning true.
                        this.PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
                        return true;
                    }
                    
                    if (propertyName == "ProcessRef")
                    {
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdAuthorizationPortMapping.ProcessRef' is readonly.");
                    }

            // False means that neither the base class nor this class recognised the property name.
            return false;
        }

        /// <summary>
        /// Deletes a child of this AUTOSAR object.
        /// </summary>
        /// <param name="objectToBeDeleted">Child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before any parent lookup, the child's own subtree is cleared through
            // DeleteChild(null) and the child is marked deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Null means delete everything. Execution then falls through every branch below and
            // clears each child in turn. A non-null object returns at the first branch that owns
            // it.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single-valued children are matched by reference identity and removed by setting the
            // property to null.
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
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

            // Collection children are removed through the collection's own DeleteChild. A null
            // argument is passed on so that the whole collection is cleared.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // The last owned child ends the method for both the null and the matching case. The
            // lazily created references are not cleared here.
            if (objectToBeDeleted == null || this.PPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                this.PPortPrototypeInExecutableIref = null;
                return;
            }

            // Reached only for a non-null object that matched none of the children above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion IAutosarObject Members


        #endregion IReflectiveAccess Members

        #region IXmlFormat implementation

        /// <summary>
        ///  Writes all contents of an instance to xml.
        /// </summary>
        /// <param name="xmlWriter">Xml writer to be used for the xml creation.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {

            // Inherited content is written before the own elements, giving the element order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // Contained children are written whenever they are set, with the element name coming
            // from this class and the content from the child.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference whose TargetPath is null or empty is left out. This avoids writing the
            // empty placeholders created by the lazy getters, while the null check itself never
            // fails.
            if (this.ProviderSoftwareClusterRef != null && ! string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
            { 
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.RequesterSoftwareClusterRef != null && ! string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
            { 
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Written after the two software cluster references and before PROCESS-REF, matching
            // the read order.
            if (this.PPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.PPortPrototypeInExecutableIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An unset process reference is omitted. Its getter still creates the empty instance
            // just by being called here.
            if (this.ProcessRef != null && ! string.IsNullOrEmpty(this.ProcessRef.TargetPath))
            { 
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ProcessRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of an instance from xml.
        /// </summary>
        /// <param name="xmlReader">Xml reader to be used for the xml reading.</param>
        public override void  ReadElementsFromXml(XmlReader xmlReader)
        {

            // The base class consumes the inherited elements and leaves the reader on the first
            // own element, if there is one.
            base.ReadElementsFromXml(xmlReader);

            // Each own element is optional and is checked once, in the same order used for
            // writing. An element that appears out of this order is not consumed by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and parents a fresh instance, so the
                // assignment here stores the same object again.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader past the element just read so that the next check sees the
                // following sibling.
                xmlReader.Read();
            }

            // The existing lazily created reference is filled in place rather than replaced, which
            // keeps its parent link intact.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)this.ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)this.RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // Creates a fresh, parented instance reference before reading into it, which
                // replaces any previous one.
                this.PPortPrototypeInExecutableIref = this.CreatePPortPrototypeInExecutableIref();
                ((IXmlFormat)this.PPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Reading fills the process reference in place. The call to ProcessRef creates it if
            // it does not exist yet.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                ((IXmlFormat)this.ProcessRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion IXmlFormat implementation
    }
}
