/*
 * Represents one diagnostic data port mapping in an AUTOSAR model and carries it through the
 * object graph, visitor walks, property access by name and XML. Reference members are created on
 * first read and stay attached to this instance, while the variation point and the port instance
 * reference are optional children that can be set, cleared or created through the factory. The
 * indexer, AcceptVisitor, DeleteChild and the XML methods all handle the inherited members before
 * this class's own. WriteElementsAsXml and ReadElementsFromXml use the same element order, so a
 * written mapping can be read back in one forward pass.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds seven members to the inherited identifiable object: a variation point, four plain
    /// object references, one instance reference into an executable, and a process reference.
    /// </summary>
    public class DiagnosticDataPortMapping : AutosarIdentifiableObject, IDiagnosticDataPortMapping
    {
        #region Variable definitions

        /// <summary>
        /// Optional child; null until assigned, created by CreateVariationPoint, or read from XML.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// This and the other object references below start as null and are filled in by their
        /// getters on first access, so callers never see null from the public properties.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        private IDiagnosticDataElementObjectRef _diagnosticDataElementRef;
        private IDiagnosticDataIdentifierObjectRef _diagnosticDataIdentifierRef;
        /// <summary>
        /// Optional child like _variationPoint; it is not created on demand and stays null until
        /// set.
        /// </summary>
        private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
        private IProcessDesignObjectRef _processRef;

        #endregion


        #region Constructors

        /// <summary>
        /// Parameterless form, presumably for a factory or reader that assigns the owner later.
        /// </summary>
        public DiagnosticDataPortMapping() 
        { 
        }

        /// <summary>
        /// Passes the owning object to the base class, which records it as this element's parent.
        /// </summary>
        public DiagnosticDataPortMapping(IAutosarObjectBase parent) : base(parent) 
        { 
        }

        /// <summary>
        /// Passes the short name on to the base class.
        /// </summary>
        public DiagnosticDataPortMapping(string shortName) : base(shortName) 
        { 
        }

        #endregion


        #region Properties

        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            // Assigning null clears the field but leaves the former child's ParentElement as it
            // was.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    // Links the child back to this mapping so it can find its owner.
                    value.ParentElement = this;
                }
            }
        }

        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // Creates the reference on first read and passes this instance to it; every later
                // read returns the same object, so changes made through the returned reference
                // persist.
                if (this._providerSoftwareClusterRef == null)
                {
                    this._providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return this._providerSoftwareClusterRef;
            }
        }

        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                if (this._requesterSoftwareClusterRef == null)
                {
                    this._requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return this._requesterSoftwareClusterRef;
            }
        }

        public IDiagnosticDataElementObjectRef DiagnosticDataElementRef
        {
            get
            {
                if (this._diagnosticDataElementRef == null)
                {
                    this._diagnosticDataElementRef = new DiagnosticDataElementObjectRef(this);
                }
                return this._diagnosticDataElementRef;
            }
        }

        public IDiagnosticDataIdentifierObjectRef DiagnosticDataIdentifierRef
        {
            get
            {
                if (this._diagnosticDataIdentifierRef == null)
                {
                    this._diagnosticDataIdentifierRef = new DiagnosticDataIdentifierObjectRef(this);
                }
                return this._diagnosticDataIdentifierRef;
            }
        }

        /// <summary>
        /// Unlike the reference properties, this one has a setter and may be null.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            get
            {
                return this._pPortPrototypeInExecutableIref;
            }
            set
            {
                this._pPortPrototypeInExecutableIref = value;
                if (value != null)
                {
                    // Same owner link as in the VariationPoint setter.
                    value.ParentElement = this;
                }
            }
        }

        public IProcessDesignObjectRef ProcessRef
        {
            get
            {
                if (this._processRef == null)
                {
                    this._processRef = new ProcessDesignObjectRef(this);
                }
                return this._processRef;
            }
        }

        /// <summary>
        /// Resolves a short name by asking child members in a fixed order: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint. The first non-null match is returned, so
        /// a name present in both Desc and Annotations resolves to the Desc entry. Null means no
        /// member knows the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject aroObj;

                if (Desc != null)
                {
                    aroObj = Desc[shortName];
                    if (aroObj != null)
                    {
                        return aroObj;
                    }
                }
                if (AdminData != null)
                {
                    aroObj = AdminData[shortName];
                    if (aroObj != null)
                    {
                        return aroObj;
                    }
                }
                if (Introduction != null)
                {
                    aroObj = Introduction[shortName];
                    if (aroObj != null)
                    {
                        return aroObj;
                    }
                }
                // Annotations is read without a null check; this method, AcceptVisitor and
                // DeleteChild all treat the collection as always present.
                aroObj = Annotations[shortName];
                if (aroObj != null)
                {
                    return aroObj;
                }
                if (VariationPoint != null)
                {
                    aroObj = VariationPoint[shortName];
                    if (aroObj != null)
                    {
                        return aroObj;
                    }
                }
                // The object references and the port instance reference are not searched.
                return null;
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Replaces any existing variation point with a new factory instance; the setter links it
        /// to this mapping before it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint() 
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Same pattern as CreateVariationPoint: a new factory instance replaces the old one and
        /// gets this mapping as its parent.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref() 
        {
            this.PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return this.PPortPrototypeInExecutableIref;
        }

        /// <summary>
        /// Walks this mapping and its children for a visitor. Deleted objects are skipped entirely,
        /// children included. The visitor sees this object first, at the caller's level; children
        /// are visited one level deeper and only while that level stays within MaxLevel.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            // The object itself is visited before the depth check, so a visitor with MaxLevel
            // equal to the entry level still sees this mapping.
            visitor.Visit(this, role);
            // Example: entering with CurrentLevel 0 and MaxLevel 0 visits this object, raises the
            // level to 1, skips every child because 1 > 0, then restores 0 at the end.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Each child gets a role string naming the property it came from, so the visitor
                // can tell the references apart.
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
                // Reading ProviderSoftwareClusterRef and the other reference properties here
                // creates them if absent, so a walk leaves all four references and ProcessRef
                // instantiated.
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
                if (DiagnosticDataElementRef != null)
                {
                    DiagnosticDataElementRef.AcceptVisitor(visitor, "DiagnosticDataElementRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DiagnosticDataIdentifierRef != null)
                {
                    DiagnosticDataIdentifierRef.AcceptVisitor(visitor, "DiagnosticDataIdentifierRef");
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
                if (ProcessRef != null)
                {
                    ProcessRef.AcceptVisitor(visitor, "ProcessRef");
                }
            }
            // Restores the caller's level; every increment in this method is paired with this
            // decrement.
            --visitor.CurrentLevel;
        }


        #endregion


        #region ITypeIdentification implementation

        /// <summary>
        /// Shared by all instances and built lazily by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Builds the type metadata on first access and returns the cached object afterwards. It
        /// records the XML element name, the base type's descriptor, the interface descriptors this
        /// class realizes, and one property descriptor for each of the seven own members.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {

                    // The field is assigned before it is populated, so a caller that reads the
                    // descriptor during this block could see it partly filled.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataPortMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-DATA-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticDataPortMapping";
                    _typeDescriptor.Description = "This meta-class provides the ability to define a diagnostic access " +
                                "to an entire DID.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticServiceMappings";
                    // Links to the base descriptor, so inherited properties are described there
                    // and not repeated below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataPortMappingHelper.TypeDescriptor);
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

                    // Property descriptors are copied by name from the interface helpers that
                    // declare them; the names must match the property names used in
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataPortMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticDataElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataPortMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticDataIdentifierRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataPortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance access to the shared static descriptor, for code that holds only an object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion


        #region IAutosarObject members

        /// <summary>
        /// Looks up a property by name and reports through found whether the name was known.
        /// Inherited names are resolved by the base class first; if found is set there, its value
        /// is returned unchanged.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseOutput = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseOutput;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                // Returns the field's current value, which may be null.
                return VariationPoint;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                // Reading a reference by name creates it if it did not exist yet, just like the
                // property getter.
                return ProviderSoftwareClusterRef;
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }
            if (propertyName == "DiagnosticDataElementRef")
            {
                found = true;
                return DiagnosticDataElementRef;
            }
            if (propertyName == "DiagnosticDataIdentifierRef")
            {
                found = true;
                return DiagnosticDataIdentifierRef;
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
            // Unknown names leave found false and return null, so callers must check found to tell
            // a missing property from a null value.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property by name and returns false only for names neither the base class nor this
        /// class knows.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null, so
                // SetPropertyValue("VariationPoint", "text") clears the variation point and still
                // returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                // Object references can only be changed through the reference object returned by
                // the getter, never replaced by name, so every such name throws.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDataPortMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDataPortMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "DiagnosticDataElementRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDataPortMapping.DiagnosticDataElementRef' is readonly.");
            }
            if (propertyName == "DiagnosticDataIdentifierRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDataPortMapping.DiagnosticDataIdentifierRef' is readonly.");
            }
            if (propertyName == "PPortPrototypeInExecutableIref")
            {
                // Same cast rule as VariationPoint: a value of another type clears the instance
                // reference.
                PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
                return true;
            }
            if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDataPortMapping.ProcessRef' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own children are deleted and it is marked deleted before its owner is
            // searched.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument every branch runs and clears its member; with a non-null
            // argument the first member that holds the object clears it and returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For the collections the argument is passed on unchanged, so a null argument lets
                // the collection handle the clearing of all its entries.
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

            // The as cast yields null for objects that are not annotations, which keeps Contains
            // from matching them.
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

            // This is the last member, so the null case ends here after clearing every member
            // above.
            if (objectToBeDeleted == null || PPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                PPortPrototypeInExecutableIref = null;
                // Unconditional return because both the null case and a match end the search.
                return;
            }

            // Reached only for a non-null object held by none of the members checked above; by
            // then it has already been marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion


        #region IXmlFormat members

        /// <summary>
        /// Writes this class's elements after the inherited ones, in the same order
        /// ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Child objects are written whenever they are present; each gets its own wrapper
            // element in the AUTOSAR namespace.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with a null or empty TargetPath is left out, so references created only
            // by reading the property never appear in the output.
            if (ProviderSoftwareClusterRef != null && 
                !String.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RequesterSoftwareClusterRef != null && 
                !String.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DiagnosticDataElementRef != null && 
                !String.IsNullOrEmpty(DiagnosticDataElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                DiagnosticDataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DiagnosticDataIdentifierRef != null && 
                !String.IsNullOrEmpty(DiagnosticDataIdentifierRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
                DiagnosticDataIdentifierRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The instance reference is a child object, so it is written whenever present, with no
            // target path test.
            if (PPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ProcessRef != null && 
                !String.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this class's elements after the inherited ones. Each element is optional and
        /// tested once, in the write order, against the reader's current node; after a match its
        /// content is read and the reader moves on, so the next test sees the following element.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any existing one before its content is read.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the end of the element just read, onto the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // The reference object is created by the getter if needed and filled in place,
                // since it cannot be replaced.
                ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DATA-ELEMENT-REF")
            {
                DiagnosticDataElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DATA-IDENTIFIER-REF")
            {
                DiagnosticDataIdentifierRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // As with the variation point, a new instance reference replaces the old one
                // before being filled from XML.
                PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
                PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                // Last optional element; the reader is left on whatever node follows it for the
                // caller to handle.
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
