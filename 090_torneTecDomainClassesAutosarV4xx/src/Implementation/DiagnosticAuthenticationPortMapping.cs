namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;
    
    /// <summary>
    /// This mapping class identifies the PortPrototype in the application software that handles the client authentication.
    ///  </summary>
    /// <remarks>
    ///  
    ///  Class: DiagnosticAuthenticationPortMapping
    /// 
    ///  Base Classes: AutosarIdentifiableObject
    /// 
    ///  Life Cycle Status: valid
    /// 
    /// 
    /// </remarks>
    public class DiagnosticAuthenticationPortMapping : AutosarIdentifiableObject, IDiagnosticAuthenticationPortMapping
    {
        //<initalization>
        /// <summary>
        /// Constructor of the DiagnosticAuthenticationPortMapping class. This constructor initializes 
        /// all association properties that are to be initialized according to the Autosar meta model.
        /// </summary>
        public DiagnosticAuthenticationPortMapping()
        {
        }

        /// <summary>
        /// Constructor of the DiagnosticAuthenticationPortMapping class. This constructor initializes 
        /// all association properties that are to be initialized according to the Autosar meta model.
        /// </summary>
        /// <param name="parent">The parent AUTOSAR object.</param>
        public DiagnosticAuthenticationPortMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor of the DiagnosticAuthenticationPortMapping class.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public DiagnosticAuthenticationPortMapping(string shortName) : base(shortName)
        {
        }
        //</initalization>

        //<properties>
        IVariationPoint _variationPoint;
        ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        IDiagnosticAuthenticationObjectRef _diagnosticAuthenticationRef;
        IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
        IProcessDesignObjectRef _processRef;
        #region VariationPoint
        /// <summary>
        /// Gets or sets the VariationPoint in the AUTOSAR model. This property should be used to set or get a single element.
        /// </summary>
        /// <remarks>
        /// Implements: IHasVariationPoint
        /// </remarks>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Assigning a value takes ownership of it by setting its parent. Assigning null
                // just detaches the stored value, and the old value's parent is left unchanged.
                if (value != null)
                    value.ParentElement = this;
            }
        }
        #endregion
        #region ProviderSoftwareClusterRef
        /// <summary>
        /// Gets the CpSoftwareClusterObjectRef corresponding to the ProviderSoftwareClusterRef in the AUTOSAR model. 
        /// </summary>
        /// <remarks>
        /// Implements: IDiagnosticMapping
        /// </remarks>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // Created on first access and owned by this object, so the getter never returns
                // null. Any read, including from the visitor or the writer, allocates the
                // reference.
                if (_providerSoftwareClusterRef == null)
                {
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _providerSoftwareClusterRef;
            }
        }
        #endregion
        #region RequesterSoftwareClusterRef
        /// <summary>
        /// Gets the CpSoftwareClusterObjectRef corresponding to the RequesterSoftwareClusterRef in the AUTOSAR model. 
        /// </summary>
        /// <remarks>
        /// Implements: IDiagnosticMapping
        /// </remarks>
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
        #endregion
        #region DiagnosticAuthenticationRef
        /// <summary>
        /// Gets the DiagnosticAuthenticationObjectRef corresponding to the DiagnosticAuthenticationRef in the AUTOSAR model. 
        /// </summary>
        public IDiagnosticAuthenticationObjectRef DiagnosticAuthenticationRef
        {
            get
            {
                if (_diagnosticAuthenticationRef == null)
                {
                    _diagnosticAuthenticationRef = new DiagnosticAuthenticationObjectRef(this);
                }
                return _diagnosticAuthenticationRef;
            }
        }
        #endregion
        #region PPortPrototypeInExecutableIref
        /// <summary>
        /// Gets or sets the PPortPrototypeInExecutableInstanceRef in the AUTOSAR model. This property should be used to set or get a single element.
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            get
            {
                return _pPortPrototypeInExecutableIref;
            }
            set
            {
                _pPortPrototypeInExecutableIref = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }
        #endregion
        #region ProcessRef
        /// <summary>
        /// Gets the ProcessDesignObjectRef corresponding to the ProcessRef in the AUTOSAR model. 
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
        #endregion
        //</properties>

        //<name_indexer>
        /// <summary>
        /// Gets the child element with the given name.
        /// </summary>
        /// <remarks>
        /// Implements: IAutosarObject
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Looks up the name in owned children in a fixed order, and the first match wins.
                // The reference properties are not searched, because they point at elements owned
                // elsewhere.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                        return result;
                }
                // Annotations is read without a null test, unlike the optional parts above, so it
                // is expected to be always present.
                result = Annotations[shortName];
                if (result != null)
                    return result;
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                        return result;
                }
                return null;
            }
        }
        //</name_indexer>

        //<factory>
        /// <summary>
        /// Creates a VariationPoint object and sets the corresponding property.
        /// </summary>
        /// <returns>The created VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so the new object's parent is set before it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates the PPortPrototypeInExecutableInstanceRef object and sets the corresponding property.
        /// </summary>
        /// <returns>The created PPortPrototypeInExecutableInstanceRef.</returns>
        public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
        {
            this.PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return this.PPortPrototypeInExecutableIref;
        }
        //</factory>

        //<visitor>
        /// <summary>
        /// Calls the VisitDiagnosticAuthenticationPortMapping method of the visitor.
        /// </summary>
        /// <remarks>
        /// Calls the corresponding visit method of the supplied visitor object. This call ensures that the
        /// object type is known when calling the visitor and prevents ambiguous method calls.
        /// This enables the applying classes to add further behavior e.g. listeners for added or deleted objects.
        /// </remarks>
        /// <param name="visitor">The visitor object to be called.</param>
        /// <param name="role">The role name as originally given in an object reference.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their subtrees are not reported to visitors.
            if (this.IsDeleted)
            {
                return;
            }

            // The visitor sees this object before its children, in pre-order.
            visitor.Visit(this, role);

            visitor.CurrentLevel++;
            // Children are visited only while CurrentLevel stays within MaxLevel. The increment
            // above and the decrement at the end must stay paired, or depth tracking goes wrong
            // for sibling objects.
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
            // These getters create empty reference objects on first access, so these null tests
            // are always true. Every visit therefore visits the four references and allocates them
            // if they are still missing.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProviderSoftwareClusterRef != null)
            {
                this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequesterSoftwareClusterRef != null)
            {
                this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DiagnosticAuthenticationRef != null)
            {
                this.DiagnosticAuthenticationRef.AcceptVisitor(visitor, "DiagnosticAuthenticationRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.PPortPrototypeInExecutableIref != null)
            {
                this.PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProcessRef != null)
            {
                this.ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            }
            visitor.CurrentLevel--;
        }
        //</visitor>

        //<typedescriptor>
        static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and then cached. The check is not synchronized, so
                // concurrent first calls may each build a descriptor, and the last one assigned is
                // kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticAuthenticationPortMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-AUTHENTICATION-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticAuthenticationPortMapping";
                    _typeDescriptor.Description = "This mapping class identifies the PortPrototype in the application software that handles the client authentication.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortMapppings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationPortMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are reused from the interface helpers under these
                    // names. Each name must match a key in that helper, or the indexer lookup
                    // fails when the descriptor is first built.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationPortMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticAuthenticationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationPortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of given property name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">Indicates whether the property is valid for the class or not.</param>
        /// <returns>The value of given property name.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance, so a base property with the same name would
            // hide the ones below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "VariationPoint") // UsedByInterface:IHasVariationPoint
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "ProviderSoftwareClusterRef") // UsedByInterface:IDiagnosticMapping
            {
                found = true;
                return ProviderSoftwareClusterRef;
            }

            if (propertyName == "RequesterSoftwareClusterRef") // UsedByInterface:IDiagnosticMapping
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }

            if (propertyName == "DiagnosticAuthenticationRef") // ImplementsProperty:DiagnosticAuthenticationRef
            {
                found = true;
                return DiagnosticAuthenticationRef;
            }

            if (propertyName == "PPortPrototypeInExecutableIref") // ImplementsProperty:PPortPrototypeInExecutableIref
            {
                found = true;
                return PPortPrototypeInExecutableIref;
            }

            if (propertyName == "ProcessRef") // ImplementsProperty:ProcessRef
            {
                found = true;
                return ProcessRef;
            }

            // Resets found, since the base call may have left it in any state.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of given property name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The new value.</param>
        /// <returns> True, if the property is found; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true as soon as the base handles the name, and returns false when no
            // property matches.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "VariationPoint") // UsedByInterface:IHasVariationPoint
            {
                // A value of the wrong type becomes null through the "as" cast and clears the
                // property instead of raising an error.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "ProviderSoftwareClusterRef") // UsedByInterface:IDiagnosticMapping
            {
                // Reference properties cannot be replaced. Callers change them by setting values
                // on the object returned by the getter.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticAuthenticationPortMapping.ProviderSoftwareClusterRef' is readonly.");
            }

            if (propertyName == "RequesterSoftwareClusterRef") // UsedByInterface:IDiagnosticMapping
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticAuthenticationPortMapping.RequesterSoftwareClusterRef' is readonly.");
            }

            if (propertyName == "DiagnosticAuthenticationRef") // ImplementsProperty:DiagnosticAuthenticationRef
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticAuthenticationPortMapping.DiagnosticAuthenticationRef' is readonly.");
            }

            if (propertyName == "PPortPrototypeInExecutableIref") // ImplementsProperty:PPortPrototypeInExecutableIref
            {
                this.PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
                return true;
            }

            if (propertyName == "ProcessRef") // ImplementsProperty:ProcessRef
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticAuthenticationPortMapping.ProcessRef' is readonly.");
            }

            return false;
        }
        //</typedescriptor>

        //<delete_child>
        /// <summary>
        /// Deletes the given object as child of this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first clears its own children (DeleteChild(null)) and is then
            // flagged IsDeleted, so AcceptVisitor skips it afterwards. This happens before the
            // ownership checks, so a foreign object is still flagged when the method ends by
            // throwing.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // Only settable children can be removed here. The four reference properties are lazily
            // created and read-only, so passing one of them falls through to the exception.
            if (objectToBeDeleted == null || this.PPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                PPortPrototypeInExecutableIref = null;
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        //</delete_child>

        /// <summary>
        /// Writes the element as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to be written to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements must come first, and the element order below has to match the
            // order that ReadElementsFromXml expects, or the reader will skip elements.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The lazy getter never returns null, so the null test never skips the element. The
            // TargetPath test is what leaves out references that were never targeted. Reading the
            // property here still creates the empty reference object.
            if (this.ProviderSoftwareClusterRef != null && !String.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.RequesterSoftwareClusterRef != null && !String.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.DiagnosticAuthenticationRef != null && !String.IsNullOrEmpty(DiagnosticAuthenticationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-AUTHENTICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                DiagnosticAuthenticationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The instance reference has no target-path guard. Any assigned instance is written,
            // even an empty one.
            if (this.PPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ProcessRef != null && !String.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the element from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader to be read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The branches must run in schema order: each one tests only the reader's current
            // node, and it advances the reader only when it consumes its element. An element that
            // appears out of this order is skipped by this method rather than rejected.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property and sets this object as
                // parent, so the extra assignment only stores the same instance again.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the end of the child element, so the next branch sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // The getter creates the reference on first use, so reading fills in the instance
                // that the property already owns and needs no factory call.
                ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-AUTHENTICATION-REF")
            {
                DiagnosticAuthenticationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // CreatePPortPrototypeInExecutableIref already stores the new instance through the
                // setter, which makes this object its parent.
                this.PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
                this.PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
