/*
 * Represents one diagnostic port mapping element in an editable model tree, and supports property
 * access by name, visiting, deletion and reading and writing XML. Two optional children, the
 * variation point and the port instance reference, exist only after being set, and each is given
 * this element as its parent when assigned. The four object references are created empty on first
 * read and cannot be replaced. GetPropertyValue, SetPropertyValue and the XML methods let the base
 * class handle its part first and then handle this type's own properties. WriteElementsAsXml,
 * ReadElementsFromXml and the static type descriptor all use one fixed order of child elements.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Defines to which SWC service port that can handle a collection of monitors the specific event is mapped
    /// <br/><br/>
    /// UML type qualified name: M2.AUTOSAR.Implementation.DiagnosticMultipleMonitorPortMapping
    /// </summary>
    public class DiagnosticMultipleMonitorPortMapping : AutosarIdentifiableObject, IDiagnosticMultipleMonitorPortMapping
    {
        #region members

        /// <summary>
        /// Optional child that stays null until assigned; the VariationPoint setter makes this
        /// element its parent.
        /// </summary>
        IVariationPoint _variationPoint;
        /// <summary>
        /// Created empty by the ProviderSoftwareClusterRef getter on first read and never replaced
        /// afterwards; there is no setter, and SetPropertyValue throws for this name.
        /// </summary>
        ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        /// <summary>
        /// Follows the same create-on-first-read, read-only pattern as the provider reference.
        /// </summary>
        ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        /// <summary>
        /// Raw string, stored even when it fails the facet check in the setter; only null keeps the
        /// OVERRIDE-ID element out of the XML output.
        /// </summary>
        string _overrideId;
        /// <summary>
        /// Created on first read by its getter, like the software cluster references.
        /// </summary>
        IDiagnosticEventObjectRef _diagnosticEventRef;
        /// <summary>
        /// Created on first read by its getter, like the software cluster references.
        /// </summary>
        IProcessDesignObjectRef _processRef;
        /// <summary>
        /// Optional child like the variation point; null until assigned or read from XML.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
        /// <summary>
        /// Static, so all instances of this class share it; the TypeDescriptor getter builds it
        /// once.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticMultipleMonitorPortMapping"/> class.
        /// </summary>
        public DiagnosticMultipleMonitorPortMapping()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticMultipleMonitorPortMapping"/> class.
        /// </summary>
        /// <param name="parent">The parent for this element.</param>
        public DiagnosticMultipleMonitorPortMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticMultipleMonitorPortMapping"/> class.
        /// </summary>
        /// <param name="shortName">The string that identifies the new instance.</param>
        public DiagnosticMultipleMonitorPortMapping(string shortName) : base(shortName)
        {
        }

        #endregion

        #region IDiagnosticMultipleMonitorPortMapping properties

        /// <summary>
        /// Gets or sets the value of the VariationPoint property.
        /// <br/><br/>
        /// Corresponding UML property qualified name: M2.AUTOSAR.Implementation.DiagnosticMultipleMonitorPortMapping.VariationPoint
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            // Assigning a non-null child makes this element its parent. Passing null only clears
            // the field and leaves the old child's ParentElement as it was.
            set
            {
                _variationPoint = value;

                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the value of the ProviderSoftwareClusterRef property.
        /// <br/><br/>
        /// Corresponding UML property qualified name: M2.AUTOSAR.Implementation.DiagnosticMultipleMonitorPortMapping.ProviderSoftwareClusterRef
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            // This getter never returns null. The first read creates an empty reference owned by
            // this element, so merely inspecting the property, as AcceptVisitor, GetPropertyValue
            // and WriteElementsAsXml do, allocates it.
            get
            {
                if (_providerSoftwareClusterRef == null)
                {
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }

                return _providerSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Gets the value of the RequesterSoftwareClusterRef property.
        /// <br/><br/>
        /// Corresponding UML property qualified name: M2.AUTOSAR.Implementation.DiagnosticMultipleMonitorPortMapping.RequesterSoftwareClusterRef
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            // Uses the same create-on-first-read rule as ProviderSoftwareClusterRef; every later
            // read returns that same object.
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
        /// Gets or sets the value of the OverrideId property.
        /// <br/><br/>
        /// Corresponding UML property qualified name: M2.AUTOSAR.Implementation.DiagnosticMultipleMonitorPortMapping.OverrideId
        /// </summary>
        public string OverrideId
        {
            get
            {
                return _overrideId;
            }

            // Validation only reports and never rejects. When the facet check fails, a
            // pattern-constraint message naming this element's path, the property and the value is
            // submitted to the validator, and the value is still stored. A string the check
            // rejects therefore ends up in the field and is written to XML unchanged.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "OverrideId", value, null));
                }

                _overrideId = value;
            }
        }

        /// <summary>
        /// Gets the value of the DiagnosticEventRef property.
        /// <br/><br/>
        /// Corresponding UML property qualified name: M2.AUTOSAR.Implementation.DiagnosticMultipleMonitorPortMapping.DiagnosticEventRef
        /// </summary>
        public IDiagnosticEventObjectRef DiagnosticEventRef
        {
            // Created empty on first read so that callers and the XML reader can fill it in place;
            // it is never replaced.
            get
            {
                if (_diagnosticEventRef == null)
                {
                    _diagnosticEventRef = new DiagnosticEventObjectRef(this);
                }

                return _diagnosticEventRef;
            }
        }

        /// <summary>
        /// Gets the value of the ProcessRef property.
        /// <br/><br/>
        /// Corresponding UML property qualified name: M2.AUTOSAR.Implementation.DiagnosticMultipleMonitorPortMapping.ProcessRef
        /// </summary>
        public IProcessDesignObjectRef ProcessRef
        {
            // Created empty on first read so that callers and the XML reader can fill it in place;
            // it is never replaced.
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
        /// Gets or sets the value of the RPortPrototypeInExecutableIref property.
        /// <br/><br/>
        /// Corresponding UML property qualified name: M2.AUTOSAR.Implementation.DiagnosticMultipleMonitorPortMapping.RPortPrototypeInExecutableIref
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
        {
            get
            {
                return _rPortPrototypeInExecutableIref;
            }

            // Re-parents a non-null value to this element, like the VariationPoint setter; null
            // only clears the field.
            set
            {
                _rPortPrototypeInExecutableIref = value;

                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        #endregion

        #region indexers

        /// <summary>
        /// Returns the child with the specified shortName.
        /// </summary>
        /// <param name="shortName">The short name of the child.</param>
        /// <returns>The child with the specified shortName.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
            // then VariationPoint) and returns the first non-null match. A short name found in two
            // of them resolves to the earlier one. The reference properties and
            // RPortPrototypeInExecutableIref are not searched, and null means no match.
            get
            {
                IAutosarReferrableObject child;

                if (Desc != null)
                {
                    child = (Desc as IAutosarObject)[shortName];

                    if (child != null)
                    {
                        return child;
                    }
                }

                if (this.AdminData != null)
                {
                    child = (this.AdminData as IAutosarObject)[shortName];

                    if (child != null)
                    {
                        return child;
                    }
                }

                if (Introduction != null)
                {
                    child = ((IAutosarObject) Introduction)[shortName];

                    if (child != null)
                    {
                        return child;
                    }
                }

                // Annotations is queried without a null check, so this lookup requires the
                // collection to exist.
                child = Annotations[shortName];

                if (child != null)
                {
                    return child;
                }                

                if (this.VariationPoint != null)
                {
                    child = (this.VariationPoint as IAutosarObject)[shortName];

                    if (child != null)
                    {
                        return child;
                    }
                }

                return null;
            }
        }

        #endregion

        #region factory methods

        /// <summary>
        /// Creates an instance of type <see cref="IVariationPoint"/> and assigns it to the VariationPoint property.
        /// </summary>
        /// <returns>The new instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so the new object is parented to this element and replaces
            // any earlier variation point; the value returned is the one now stored.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates an instance of type <see cref="IRPortPrototypeInExecutableInstanceRef"/> and assigns it to the RPortPrototypeInExecutableIref property.
        /// </summary>
        /// <returns>The new instance.</returns>
        public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
        {
            // Goes through the setter, so the new reference is parented here and replaces any
            // existing one.
            RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return RPortPrototypeInExecutableIref;
        }

        #endregion

        #region IAutosarObjectBase methods

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">A role that can be used for traversing.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element contributes nothing, not even a visit to itself.
            if (IsDeleted)
            {
                return;
            }
            
            // Pre-order: the visitor sees this element before any of its children.
            visitor.Visit(this, role);

            // Children are visited one level deeper, and the decrement at the end restores the
            // level. Example: if CurrentLevel is 0 and MaxLevel is 0 on entry, the increment gives
            // 1, every check below fails, only this element is visited, and CurrentLevel is back
            // to 0 on return.
            visitor.CurrentLevel++;

            // Each child is checked against MaxLevel on its own and passed a role string equal to
            // its property name. Base-class children come first, then this type's properties.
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
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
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
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading the reference creates it if it is absent, so the null check passes and
                // an empty reference is visited whenever the depth allows.
                if (ProviderSoftwareClusterRef != null)
                {
                    ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RequesterSoftwareClusterRef != null)
                {
                    RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DiagnosticEventRef != null)
                {
                    DiagnosticEventRef.AcceptVisitor(visitor, "DiagnosticEventRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ProcessRef != null)
                {
                    ProcessRef.AcceptVisitor(visitor, "ProcessRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RPortPrototypeInExecutableIref != null)
                {
                    RPortPrototypeInExecutableIref.AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
                }
            }

            // Restores the visitor's level so that the caller's sibling checks compare against its
            // own depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObject methods

        /// <summary>
        /// Gets an object that holds meta information about the current element.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field, so every instance and
                // every later call get the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticMultipleMonitorPortMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-MULTIPLE-MONITOR-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticMultipleMonitorPortMapping";
                    _typeDescriptor.Description = "Defines to which SWC service port that can handle a collection of monitors the specific event is mapped";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortMappings";
                    // Chains this descriptor to the one for the base class.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Registers the descriptors of the interfaces this class is declared to
                    // realize, each taken from that interface's helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleMonitorPortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleResourcePortMappingHelper.TypeDescriptor);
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
                    // Property descriptors are taken from the interfaces that declare them. They
                    // are added in the same order in which WriteElementsAsXml writes the elements:
                    // VariationPoint, the two cluster references, OverrideId, DiagnosticEventRef,
                    // ProcessRef, then RPortPrototypeInExecutableIref.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleResourcePortMappingHelper.TypeDescriptor.PropertyDescriptors["OverrideId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleMonitorPortMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleMonitorPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleMonitorPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets an object that holds meta information about the current element.
        /// </summary>
        /// <returns>An object that holds meta information about the current element.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so code holding this object through a base
            // type still gets this class's metadata.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets a property value.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is to be returned.</param>
        /// <param name="found">This value is assigned true if the specified property was found; otherwise false.</param>
        /// <returns>The property value, if the property was found; otherwise null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is answered there and never
            // reaches the checks below.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // For any of the four reference properties the getter creates the reference if needed,
            // so found is true and the value is never null.
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                return ProviderSoftwareClusterRef;
            }

            if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }

            if (propertyName == "OverrideId")
            {
                found = true;
                return OverrideId;
            }

            if (propertyName == "DiagnosticEventRef")
            {
                found = true;
                return DiagnosticEventRef;
            }

            if (propertyName == "ProcessRef")
            {
                found = true;
                return ProcessRef;
            }

            if (propertyName == "RPortPrototypeInExecutableIref")
            {
                found = true;
                return RPortPrototypeInExecutableIref;
            }

            // An unknown name reports found as false with a null value. Callers must use found to
            // tell this apart from a known property that holds null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property value.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is to be set.</param>
        /// <param name="value">The property value.</param>
        /// <returns>True if the property was found; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence, as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The 'as' cast turns a value of the wrong type into null, so such a call clears
                // the variation point and still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "ProviderSoftwareClusterRef")
            {
                // The four object references can only be changed through their own objects. Naming
                // one of them here throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleMonitorPortMapping.ProviderSoftwareClusterRef' is readonly.");
            }

            if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleMonitorPortMapping.RequesterSoftwareClusterRef' is readonly.");
            }

            if (propertyName == "OverrideId")
            {
                // A non-string value becomes null and clears OverrideId; the setter's facet check
                // still runs on that null.
                OverrideId = value as string;
                return true;
            }

            if (propertyName == "DiagnosticEventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleMonitorPortMapping.DiagnosticEventRef' is readonly.");
            }

            if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleMonitorPortMapping.ProcessRef' is readonly.");
            }

            if (propertyName == "RPortPrototypeInExecutableIref")
            {
                RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }

            // False tells the caller that the name belongs neither to this class nor to its base.
            return false;
        }

        /// <summary>
        /// Deletes a child by setting its reference to null. If the given child does not exist then an ArgumentOutOfRangeException is thrown.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before anything is detached, the given object is asked to delete all of its own
            // children (null means all) and is flagged as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // A specific object stops at the first slot that holds it; the collection's own
                // DeleteChild removes it from the list.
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

            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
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

            // Clearing VariationPoint through its setter leaves the removed child's ParentElement
            // unchanged, because the setter only re-parents non-null values.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || RPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                RPortPrototypeInExecutableIref = null;
                return;
            }

            // Reached only for a non-null object held in none of the checked slots. By this point
            // the object has already been emptied and flagged as deleted by the first lines of
            // this method.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat methods

        /// <summary>
        /// Writes the child elements of this element as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The order below must stay the same as in
            // ReadElementsFromXml, which accepts each element only in this position.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference is written only when it has a target path, so the empty references the
            // getters create on read produce no output.
            if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Tests the field itself: an empty string still produces an empty OVERRIDE-ID element,
            // and only null leaves it out.
            if (_overrideId != null)
            {
                xmlWriter.WriteStartElement("OVERRIDE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(OverrideId);
                xmlWriter.WriteEndElement();
            }

            if (DiagnosticEventRef != null && !string.IsNullOrEmpty(DiagnosticEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                DiagnosticEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Written whenever it is set; unlike the references, it has no target path check.
            if (RPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                RPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements of this element from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below tests whatever node the reader is on after the base class has
            // consumed its elements.
            base.ReadElementsFromXml(xmlReader);

            // Each block consumes its element only if it is the current node. Every element is
            // checked once, in the writer's order, so an element out of that order is not read by
            // this method.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // The getter supplies the reference object, which is filled in place rather than
                // created here; the following Read then advances the reader.
                ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OVERRIDE-ID")
            {
                // For <OVERRIDE-ID>5</OVERRIDE-ID>, Read moves to the text node, CheckTextNode
                // inspects it, ReadContentAsString returns "5" and stops on the end tag, and the
                // final Read steps past it. For a self-closing OVERRIDE-ID, the stored value is
                // left unchanged and the single Read steps past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "OVERRIDE-ID");
                    // Goes through the setter, so a value read from XML gets the same facet check
                    // and validator message as one set in code.
                    OverrideId = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF")
            {
                DiagnosticEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // Creates and attaches a new port reference before reading into it, which replaces
                // any reference already held.
                RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
                this.RPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
