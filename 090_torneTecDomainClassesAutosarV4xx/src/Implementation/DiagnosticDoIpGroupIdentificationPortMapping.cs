/*
 * Models a mapping element in an AUTOSAR object tree that holds a variation point, three
 * references (provider and requester software cluster, process) and two port-prototype instance
 * references. Setters and factory methods attach each child to this object as its parent, while
 * the reference getters create their objects on first use. Shared infrastructure works on the
 * element through name lookup, visitor traversal, string-keyed property access, child deletion,
 * and XML writing and reading. All of these call the base class first and then handle the local
 * children in one fixed order, which the XML reader requires in the input. A static type
 * descriptor, built once on first access, describes the element and its six local properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public partial class DiagnosticDoIpGroupIdentificationPortMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, IAbstractDoIpPortMapping, IDiagnosticSwMapping, IDiagnosticDoIpGroupIdentificationPortMapping, GalroDorPackage_Element
    {
        // Fields are defined by the code generator.
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Only the ProviderSoftwareClusterRef getter assigns this field, on first read;
        /// SetPropertyValue refuses to replace it.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        /// <summary>
        /// Set only through the PPortPrototypeInExecutableIref property or its Create method, so a
        /// non-null value has this object as its ParentElement.
        /// </summary>
        private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
        private IProcessDesignObjectRef _processRef;
        private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
        /// <summary>
        /// Shared by every instance and filled on the first read of TypeDescriptor; until then it
        /// is null.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }

    public partial class DiagnosticDoIpGroupIdentificationPortMapping
    {
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public DiagnosticDoIpGroupIdentificationPortMapping()
        {
        }

        /// <summary>
        /// Constructor with a container as parent.
        /// </summary>
        /// <param name="parent">The parent AUTOSAR container.</param>
        public DiagnosticDoIpGroupIdentificationPortMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor with a short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public DiagnosticDoIpGroupIdentificationPortMapping(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets or sets the attribute VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            // The value is stored first and then given this object as parent. Assigning null only
            // clears the field and leaves the previous object's ParentElement as it was.
            set
            {
                this._variationPoint = value;
                if ((this._variationPoint != null))
                {
                    this._variationPoint.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the reference ProviderSoftwareClusterRef.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            // Lazy creation means this getter never returns null. Any read, including the null
            // checks in AcceptVisitor and WriteElementsAsXml, creates an empty reference owned by
            // this object.
            get
            {
                if ((this._providerSoftwareClusterRef == null))
                {
                    this._providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }

                return this._providerSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Gets the reference RequesterSoftwareClusterRef.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            // Same lazy pattern as ProviderSoftwareClusterRef: the first read creates the
            // reference, so later reads return that same object.
            get
            {
                if ((this._requesterSoftwareClusterRef == null))
                {
                    this._requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }

                return this._requesterSoftwareClusterRef;
            }
        }

        /// <summary>
        /// Gets or sets the attribute PPortPrototypeInExecutableIref.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            get
            {
                return this._pPortPrototypeInExecutableIref;
            }

            // Same ordering as the VariationPoint setter: store, then link the parent only when
            // the value is non-null.
            set
            {
                this._pPortPrototypeInExecutableIref = value;
                if ((this._pPortPrototypeInExecutableIref != null))
                {
                    this._pPortPrototypeInExecutableIref.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the reference ProcessRef.
        /// </summary>
        public IProcessDesignObjectRef ProcessRef
        {
            // Created on first read like the software cluster references. ReadElementsFromXml
            // fills this object in place instead of replacing it.
            get
            {
                if ((this._processRef == null))
                {
                    this._processRef = new ProcessDesignObjectRef(this);
                }

                return this._processRef;
            }
        }

        /// <summary>
        /// Gets or sets the attribute RPortPrototypeInExecutableIref.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
        {
            get
            {
                return this._rPortPrototypeInExecutableIref;
            }

            set
            {
                this._rPortPrototypeInExecutableIref = value;
                if ((this._rPortPrototypeInExecutableIref != null))
                {
                    this._rPortPrototypeInExecutableIref.ParentElement = this;
                }
            }
        }

        /// <inheritdoc />
        public override IAutosarReferrableObject this[string shortName]
        {
            // Children are searched in a fixed order: Desc, AdminData, Introduction, Annotations,
            // then VariationPoint. The first non-null hit wins, so a duplicate short name deeper
            // in the list is never returned. The references and instance references are not
            // searched.
            get
            {
                if (this.Desc != null)
                {
                    var searchResult = this.Desc[shortName];
                    if (searchResult != null)
                    {
                        return searchResult;
                    }
                }

                if (this.AdminData != null)
                {
                    var searchResult = this.AdminData[shortName];
                    if (searchResult != null)
                    {
                        return searchResult;
                    }
                }

                if (this.Introduction != null)
                {
                    var searchResult = this.Introduction[shortName];
                    if (searchResult != null)
                    {
                        return searchResult;
                    }
                }

                {
                    // Annotations is queried without a null check, unlike the single-valued
                    // children above.
                    var searchResult = this.Annotations[shortName];
                    if (searchResult != null)
                    {
                        return searchResult;
                    }
                }

                if (this.VariationPoint != null)
                {
                    var searchResult = this.VariationPoint[shortName];
                    if (searchResult != null)
                    {
                        return searchResult;
                    }
                }

                // Null means no searched child resolved the name.
                return null;
            }
        }

        /// <inheritdoc />
        public IVariationPoint CreateVariationPoint()
        {
            // The assignment goes through the VariationPoint setter, so the new object is parented
            // to this element before it is returned. Any previous variation point is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <inheritdoc />
        public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
        {
            // Replaces any existing P-port instance reference with a new factory object parented
            // to this element. ReadElementsFromXml relies on this method.
            PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return PPortPrototypeInExecutableIref;
        }

        /// <inheritdoc />
        public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
        {
            RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return RPortPrototypeInExecutableIref;
        }

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped entirely: neither it nor any of its children are
            // visited.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised once for all children and checked before each one. For example,
            // with CurrentLevel 0 and MaxLevel 0 on entry, this element is visited, the level
            // becomes 1, and no child is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Reading ProviderSoftwareClusterRef creates the reference if it is missing, so this
            // null check always passes once the level allows it.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ProviderSoftwareClusterRef != null))
            {
                this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RequesterSoftwareClusterRef != null))
            {
                this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.PPortPrototypeInExecutableIref != null))
            {
                this.PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ProcessRef != null))
            {
                this.ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RPortPrototypeInExecutableIref != null))
            {
                this.RPortPrototypeInExecutableIref.AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
            }

            // Restores the level raised above, so sibling elements are visited at the caller's
            // depth.
            visitor.CurrentLevel--;
        }
    }

    /// <summary>
    /// Implementation for AUTOSAR element DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-PORT-MAPPING.
    /// </summary>
    public partial class DiagnosticDoIpGroupIdentificationPortMapping
    {
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>Type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once. Later calls return the cached instance without rebuilding it.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDoIpGroupIdentificationPortMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticDoIpGroupIdentificationPortMapping";
                    _typeDescriptor.Description = "This mapping class identifies the PortPrototype in " + 
                        "the application software that handles the DoIP group identification.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortMappings";
                    // The base descriptor links this type to the inherited identifiable-object
                    // properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Registers the interface descriptors this class realizes, from the most
                    // specific mapping interface down to the general object interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDoIpGroupIdentificationPortMappingHelper.TypeDescriptor);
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
                    // The six local property descriptors are taken by name from the interface
                    // helpers' descriptors. The order matches the order of the local properties in
                    // the visitor, the property accessors and the XML methods.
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

        /// <inheritdoc />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base class first. The local names below
            // are compared only when the base did not report found.
            object getResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return getResult;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                return this.ProviderSoftwareClusterRef;
            }
            else if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return this.RequesterSoftwareClusterRef;
            }
            else if (propertyName == "PPortPrototypeInExecutableIref")
            {
                found = true;
                return this.PPortPrototypeInExecutableIref;
            }
            else if (propertyName == "ProcessRef")
            {
                found = true;
                return this.ProcessRef;
            }
            else if (propertyName == "RPortPrototypeInExecutableIref")
            {
                found = true;
                return this.RPortPrototypeInExecutableIref;
            }
            else
            {
                // An unknown name returns null with found set to false, so callers can tell this
                // apart from a known property whose value is null.
                found = false;
                return null;
            }
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance. A true result means an inherited property was
            // set.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of the wrong type into null. For example, passing a
                // string clears VariationPoint and still returns true.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "ProviderSoftwareClusterRef")
            {
                // The three references have no setter because their getters create and own them.
                // Naming one here throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'DiagnosticDoIpGroupIdentificationPortMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            else if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'DiagnosticDoIpGroupIdentificationPortMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            else if (propertyName == "PPortPrototypeInExecutableIref")
            {
                // Goes through the property setter, so a matching value becomes a child of this
                // element. A value of the wrong type clears the field.
                this.PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
                return true;
            }
            else if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'DiagnosticDoIpGroupIdentificationPortMapping.ProcessRef' is readonly.");
            }
            else if (propertyName == "RPortPrototypeInExecutableIref")
            {
                this.RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }
            else
            {
                // False tells the caller that neither this class nor its base knows the name.
                return false;
            }
        }

        /// <inheritdoc />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is unlinked, a non-null target first deletes all of its own children (null
            // argument) and is then marked as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.PPortPrototypeInExecutableIref == objectToBeDeleted))
            {
                this.PPortPrototypeInExecutableIref = null;
                if (objectToBeDeleted != null) return;
            }
            // This is the last branch, and it returns unconditionally. A null argument therefore
            // ends here after clearing every child listed above.
            if ((objectToBeDeleted == null) || (this.RPortPrototypeInExecutableIref == objectToBeDeleted))
            {
                this.RPortPrototypeInExecutableIref = null;
                return;
            }

            // Reached only for a non-null object that matched no branch. This includes the three
            // references, which have no branch of their own.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first. The local elements follow in the same
            // order that ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.ProviderSoftwareClusterRef != null)
            {
                // The reference object always exists because of its lazy getter, so an empty or
                // null TargetPath is what keeps this element out of the output.
                if (!string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    this.ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

            if (this.RequesterSoftwareClusterRef != null)
            {
                if (!string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    this.RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

            // Instance references have no target-path check and are written whenever they are set.
            if (this.PPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.ProcessRef != null)
            {
                if (!string.IsNullOrEmpty(this.ProcessRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                    this.ProcessRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

            if (this.RPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.RPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below reads one optional child only if the reader is positioned on it,
            // then advances. Elements must arrive in this order. For example, if PROCESS-REF comes
            // before P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF, the process reference is read, the next
            // check does not match, and the method returns with the P-port element left unread.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property. This assignment stores the
                // same object again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader one node forward before the next element-name check.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // The lazily created reference is filled in place rather than replaced, so it
                // keeps its parent link.
                this.ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                this.RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // The Create method replaces any existing instance reference with a fresh one
                // parented to this element before it reads its content.
                this.PPortPrototypeInExecutableIref = this.CreatePPortPrototypeInExecutableIref();
                this.PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                this.ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // Same create-then-read step as the P-port reference. This is the last optional
                // child, so the reader is left on whatever node follows it.
                this.RPortPrototypeInExecutableIref = this.CreateRPortPrototypeInExecutableIref();
                this.RPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
