/*
 * Models one diagnostic indicator port mapping as a node in the AUTOSAR object tree and moves it
 * between memory, visitors, named-property access and XML. It has six child members. The variation
 * point and the R-port instance reference are assigned from outside or made through the factory.
 * The provider cluster, requester cluster, indicator and process references are created lazily on
 * first read and cannot be replaced. Visiting, property access by name and XML reading and writing
 * handle these members in one fixed order, after the inherited members that the base class
 * handles. A static type descriptor, built once, describes the class for metamodel-level code.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
    /// Defines to which SWC service ports the DiagnosticIndicator is mapped.
    /// </summary>
    public class DiagnosticIndicatorPortMapping : AutosarIdentifiableObject, IDiagnosticIndicatorPortMapping, IDiagnosticSwMapping
    {
        #region Private Variables

        /// <summary>
        /// Optional child. Its setter points the value's ParentElement back at this mapping, and it
        /// stays null until assigned or read from XML.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// This field and the next three stay null until their getter first runs, which creates an
        /// empty reference owned by this mapping. With no setter, that instance is kept and filled
        /// in place.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        private IDiagnosticIndicatorObjectRef _indicatorRef;
        private IProcessDesignObjectRef _processRef;
        /// <summary>
        /// Assigned directly or through CreateRPortPrototypeInExecutableIref. While it is null,
        /// visiting and XML writing skip it.
        /// </summary>
        private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
        /// <summary>
        /// Shared by all instances of the class and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor, creates an instance of <see cref="DiagnosticIndicatorPortMapping"/> class.
        /// </summary>
        public DiagnosticIndicatorPortMapping()
            : base()
        {
        }

        /// <summary>
        /// Constructor, creates an instance of <see cref="DiagnosticIndicatorPortMapping"/> class.
        /// </summary>
        /// <param name="parent">Parent object, where this object is referenced by (optional).</param>
        public DiagnosticIndicatorPortMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor, creates an instance of <see cref="DiagnosticIndicatorPortMapping"/> class.
        /// </summary>
        /// <param name="shortName">Short name of the object.</param>
        public DiagnosticIndicatorPortMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets / sets the optional variation point.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // The field is stored before re-parenting. Assigning null only clears the field
                // and leaves the former child's ParentElement unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = (IAutosarObjectBase)this;
                }
            }
        }

        /// <summary>
        /// Gets the optional reference to a PROVIDER-SOFTWARE-CLUSTER.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // Never returns null. The first read creates an empty reference parented to this
                // mapping, so callers set its target on the returned object instead of replacing
                // it.
                if (_providerSoftwareClusterRef == null)
                {
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef((IAutosarObjectBase)this);
                }

                return _providerSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Gets the optional reference to a REQUESTER-SOFTWARE-CLUSTER.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                // Same lazy creation as ProviderSoftwareClusterRef, with a separate instance, so
                // the two cluster references never share an object.
                if (_requesterSoftwareClusterRef == null)
                {
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef((IAutosarObjectBase)this);
                }

                return _requesterSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Gets the mandatory reference to a DIAGNOSTIC-INDICATOR.
        /// </summary>
        public IDiagnosticIndicatorObjectRef IndicatorRef
        {
            get
            {
                // Lazily created like the cluster references. Reading this property therefore
                // always allocates the reference if it did not exist yet, even when only checking
                // it.
                if (_indicatorRef == null)
                {
                    _indicatorRef = new DiagnosticIndicatorObjectRef((IAutosarObjectBase)this);
                }

                return _indicatorRef;
            }
        }

        /// <summary>
        /// Gets the mandatory reference to a PROCESS.
        /// </summary>
        public IProcessDesignObjectRef ProcessRef
        {
            get
            {
                // Lazily created on first read. Its presence in XML output depends on its
                // TargetPath, not on whether the object exists.
                if (_processRef == null)
                {
                    _processRef = new ProcessDesignObjectRef((IAutosarObjectBase)this);
                }

                return _processRef;
            }
        }

        /// <summary>
        /// Gets the mandatory instance reference (#INSTANCE-REF) to a R-PORT-PROTOTYPE in an EXECUTABLE.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
        {
            get
            {
                return _rPortPrototypeInExecutableIref;
            }

            set
            {
                // Same ownership rule as VariationPoint: a non-null value becomes a child of this
                // mapping.
                _rPortPrototypeInExecutableIref = value;
                if (value != null)
                {
                    value.ParentElement = (IAutosarObjectBase)this;
                }
            }
        }

	    /// <summary>
        /// Returns the identifiable for a given Short Name.
        /// </summary>
        /// <param name="shortName">The Short Name to find.</param>
        /// <returns>The identifiable with the given Short Name.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the optional description parts first and returns the first non-null
                // hit. For example, a name found in both Desc and Annotations resolves to the Desc
                // match.
                IAutosarReferrableObject foundObject;

                if (this.Desc != null)
                {
                    foundObject = this.Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                if (this.AdminData != null)
                {
                    foundObject = this.AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                if (this.Introduction != null)
                {
                    foundObject = this.Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                // Annotations is read without a null check, unlike the optional members above it.
                foundObject = this.Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }
                 // Only the description parts, the annotations and the variation point are
                 // searched. Objects under the four references or the R-port instance reference
                 // are not, so such a name falls through to null.
                 if (this.VariationPoint != null)
                {
                    foundObject = this.VariationPoint[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                // No member knows the name.
                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates an instance of type <see cref="V4xx.IVariationPoint"/> and assigns it to the VariationPoint Property.
        /// </summary>
        /// <returns>The created VARIATION-POINT.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property makes this mapping the new variation point's parent
            // before it is returned. Any previous variation point is replaced, not merged.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
		
        /// <summary>
        /// Creates an instance of type <see cref="IRPortPrototypeInExecutableInstanceRef"/> and assigns it to the RPortPrototypeInExecutableIref Property.
        /// </summary>
        /// <returns>The created R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF.</returns>
        public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
        {
            // Like CreateVariationPoint, this goes through the property setter so the new instance
            // reference is parented here, and any earlier one is dropped.
            this.RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
 	        return this.RPortPrototypeInExecutableIref;
        }

		#endregion

        #region IVisitable Members

        /// <summary>
        /// See <see cref="IVisitable.AcceptVisitor">IVisitable</see>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor's level
            // is not touched.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised once for all children and lowered at the end. For example,
            // entering with CurrentLevel 0 and MaxLevel 0 visits this mapping, raises the level to
            // 1 and then skips every child because 1 > 0.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are not visited at all, so a visitor sees no role for them.
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The lazy getter creates the reference if needed, so this check always passes.
                // Visiting therefore allocates and visits all four references even when they were
                // never set.
                if (this.ProviderSoftwareClusterRef != null)
                {
                    this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.RequesterSoftwareClusterRef != null)
                {
                    this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.IndicatorRef != null)
                {
                    this.IndicatorRef.AcceptVisitor(visitor, "IndicatorRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ProcessRef != null)
                {
                    this.ProcessRef.AcceptVisitor(visitor, "ProcessRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The instance reference is visited only when assigned, because its getter does
                // not create one.
                if (this.RPortPrototypeInExecutableIref != null)
                {
                    this.RPortPrototypeInExecutableIref.AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
                }
            }
            // Restores the level raised on entry so that sibling objects are visited at the
            // caller's depth.
            visitor.CurrentLevel--;
        }

	    #endregion

        #region ITypeDescriptorProvider Members

         /// <summary>
        /// Gets a shared instance of the type descriptor for the current type at metamodel level.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first read and reused afterwards, so later changes to the
                // descriptor are seen by every caller.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIndicatorPortMapping));

                    _typeDescriptor.XsdName = "DIAGNOSTIC-INDICATOR-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticIndicatorPortMapping";
                    _typeDescriptor.Description = "Defines to which SWC service ports the DiagnosticIndicator is mapped.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticMappings";
                    // Linking the base descriptor lets metamodel code walk up the type hierarchy
                    // from this class.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Each realized interface descriptor is added in turn, including the ones
                    // inherited through the interface chain, so lookups by interface type find
                    // this class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIndicatorPortMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                     // Add property descriptors for overridden members of IHasVariationPoint
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

                     // Add property descriptors for overridden members of IDiagnosticMapping
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    // Property descriptors are taken from the interface helpers by property name.
                    // Those names must match the strings handled in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);

                     // Add property descriptors for overridden members of IDiagnosticIndicatorPortMapping
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIndicatorPortMappingHelper.TypeDescriptor.PropertyDescriptors["IndicatorRef"]);
                    // Adds the process reference's descriptor, again looked up by its name in the
                    // interface helper.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIndicatorPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIndicatorPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
                }

                // Later calls return the cached descriptor without rebuilding it.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See <see cref="ITypeDescriptorProvider.GetTypeDescriptor">ITypeDescriptorProvider</see>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, not a per-instance one.
            return DiagnosticIndicatorPortMapping.TypeDescriptor;
        }
        #endregion

        #region IPropertyValueProvider Members

        /// <summary>
        /// See <see cref="IPropertyValueProvider.GetPropertyValue">IPropertyValueProvider</see>.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first. Only names it does not
            // know reach the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // For example, "IndicatorRef" passes through the base with found false, matches its
            // branch and returns the reference, created on the spot if needed, with found set to
            // true.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                 found = true;
                 return this.ProviderSoftwareClusterRef;
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                 found = true;
                 return this.RequesterSoftwareClusterRef;
            }
            if (propertyName == "IndicatorRef")
            {
                 found = true;
                 return this.IndicatorRef;
            }
            if (propertyName == "ProcessRef")
            {
                 found = true;
                 return this.ProcessRef;
            }
            if (propertyName == "RPortPrototypeInExecutableIref")
            {
                 found = true;
                 return this.RPortPrototypeInExecutableIref;
            }
            // An unknown name leaves found false and returns null, so callers can tell a missing
            // property from a property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="IPropertyValueProvider.SetPropertyValue">IPropertyValueProvider</see>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are set by the base class, and true from it ends the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // Because of the as cast, a value of another type becomes null and clears the
                // variation point, yet the call still reports success.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                // These four references can only be changed in place through their getters, so
                // setting them by name throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticIndicatorPortMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticIndicatorPortMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "IndicatorRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticIndicatorPortMapping.IndicatorRef' is readonly.");
            }
            if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticIndicatorPortMapping.ProcessRef' is readonly.");
            }
            if (propertyName == "RPortPrototypeInExecutableIref")
            {
                // The same cast rule applies: a value of the wrong type clears the instance
                // reference.
                this.RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }
            // False means the name belongs to no property of this class or its base.
            return false;
        }
        #endregion

        #region IElementParent Members

        /// <summary>
        /// See <see cref="IElementParent.DeleteChild">IElementParent</see>.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For a real child, its own children are cleared first and it is marked deleted before
            // this mapping looks for it. If no branch matches and the exception is thrown, the
            // object stays marked.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                // Each child is marked deleted and has its own children cleared before it is
                // unlinked. A null argument first clears the descendants of the null target and
                // then takes every branch, so every child receives the null delete call before the
                // method returns.
                objectToBeDeleted.IsDeleted = true;
            }

            // Branches are tried in a fixed order. A non-null object is unlinked at its first
            // match and the method returns. A null argument enters every branch and clears all
            // these members.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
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
            // The annotation collection removes the matching entry itself, or all entries when the
            // argument is null.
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
            // This branch returns unconditionally, so a null argument ends here after all members
            // are cleared.
            if (objectToBeDeleted == null || this.RPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                this.RPortPrototypeInExecutableIref = null;
                return;
            }
            // Reached only for a non-null object that none of the branches above hold. This
            // includes the four lazily created references, which are not listed here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// See <see cref="IXmlFormat.WriteElementsAsXml">IXmlFormat</see>.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The elements below follow in the
            // same order that ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                // Each child is wrapped in its own element in the AUTOSAR namespace, and the child
                // writes only its content.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIATION-POINT
            }

            // Optional element, check if target path is empty.
            if (this.ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // PROVIDER-SOFTWARE-CLUSTER-REF
            }

            // Optional element, check if target path is empty.
            if (this.RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // REQUESTER-SOFTWARE-CLUSTER-REF
            }

            // The lazy getter never returns null here, so an empty TargetPath is what keeps an
            // unset reference out of the output. Reading the property still creates the object if
            // it was missing.
            if (this.IndicatorRef != null && !string.IsNullOrEmpty(this.IndicatorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("INDICATOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.IndicatorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // INDICATOR-REF
            }

            if (this.ProcessRef != null && !string.IsNullOrEmpty(this.ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // PROCESS-REF
            }

            // Written whenever assigned. There is no content check, unlike the references above.
            if (this.RPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.RPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF
            }
        }

        /// <summary>
        /// See <see cref="IXmlFormat.ReadElementsFromXml">IXmlFormat</see>.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and leaves the reader on the next
            // node, where these checks pick up.
            base.ReadElementsFromXml(xmlReader);

            // Each element is read only if it is the current node, so missing optional elements
            // are skipped. An element that appears out of this order is not consumed by these
            // checks.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same new instance again before it is filled from XML.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader one node on, so the next check sees what follows this element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // The lazily created reference is filled in place, because the property has no
                // setter.
                this.ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                this.RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDICATOR-REF")
            {
                this.IndicatorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                this.ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // A fresh instance reference replaces any existing one before being filled from
                // the reader.
                RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
                this.RPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
