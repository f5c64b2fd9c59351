namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to model the mapping of a DiagnosticEvent to a DiagnosticAliasEvent. By this means the "preliminary" modeling by way of a DiagnosticAliasEvent is further substantiated.
    /// </summary>
    public class DiagnosticFimAliasEventMapping : AutosarIdentifiableObject, IDiagnosticFimAliasEventMapping
    {
        /// <summary>
        /// All five child fields start null; the four reference fields are filled on first read of
        /// their property, so reading a reference never returns null.
        /// </summary>
        private IVariationPoint _variationPoint;
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        private IDiagnosticEventObjectRef _actualEventRef;
        private IDiagnosticFimAliasEventObjectRef _aliasEventRef;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DiagnosticFimAliasEventMapping()
        {
        }
        
        /// <summary>
        /// Passes the parent to the base so the new mapping is attached before any child is
        /// created.
        /// </summary>
        public DiagnosticFimAliasEventMapping(IAutosarObjectBase parent) : base (parent)
        {
        }
        public DiagnosticFimAliasEventMapping(string shortName) : base (shortName)
        {
        }
        
        /// <summary>
        /// "VariationPoint" is an aggregation.
        /// <p/>
        /// "The variation point class can be implemented by any MetaClass that is derived from Identifiable." (<see cref="VariationPoint"/>)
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

                // A null value clears the aggregation without touching the old child's parent
                // link.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// "ProviderSoftwareClusterRef" is an aggregation.
        /// <p/>
        /// This association specifies the SoftwareCluster which represents the actual event (where the event is actually implemented and stored). This software cluster shall be displayed in the event details of the ECU extract. There is not necessarily a direct relationship between the representing and the provided communication connector.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            // Created lazily with this mapping as parent; because of this, the null checks in
            // traversal and writing always pass once the getter runs.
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
        /// "RequesterSoftwareClusterRef" is an aggregation.
        /// <p/>
        /// This association specifies the SoftwareCluster which utilizes the actual event via the alias (Single Event use-case) eventually even multiple times. This software cluster shall not be displayed in the event details of the ECU extract. There is not necessarily a direct relationship between the utilizing and the required communication connector.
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
        /// "ActualEventRef" is an aggregation.
        /// <p/>
        /// This association manifests the referencing in the direction to the actual event, e.g., the indicator in a single event use-case.
        /// </summary>
        public IDiagnosticEventObjectRef ActualEventRef
        {
            get
            {
                if (_actualEventRef == null)
                {
                    _actualEventRef = new DiagnosticEventObjectRef(this);
                }

                return _actualEventRef;
            }
        }

        /// <summary>
        /// "AliasEventRef" is an aggregation.
        /// <p/>
        /// This association manifests the referencing in the direction to the alias event.
        /// </summary>
        public IDiagnosticFimAliasEventObjectRef AliasEventRef
        {
            get
            {
                if (_aliasEventRef == null)
                {
                    _aliasEventRef = new DiagnosticFimAliasEventObjectRef(this);
                }

                return _aliasEventRef;
            }
        }

        /// <summary>
        /// The owned elements are searched to get an element identified by the given shortName.
        /// <p/>
        /// The shortName may be a path.
        /// </summary>
        /// <param name="shortName">The shortName of the element which has to be searched.</param>
        /// <returns>Returns the element from the collection which is identified by its shortName, or returns null if no such element is contained in this collection.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;

                if (this.Desc != null)
                {
                    element = this.Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (this.AdminData != null)
                {
                    element = this.AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (this.Introduction != null)
                {
                    element = this.Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                // Annotations is read without a null check, so it is expected to be non-null here.
                element = this.Annotations[shortName];
                if (element != null)
                {
                    return element;
                }

                // Search order is Desc, AdminData, Introduction, Annotations, then VariationPoint;
                // the first non-null hit wins, so a name present in two children resolves to the
                // earlier one. The reference properties are never searched.
                if (this.VariationPoint != null)
                {
                    element = this.VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                return null;
            }
        }
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter so the new variation point gets this mapping as its
            // parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping and everything below it is skipped by visitors.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit<DiagnosticFimAliasEventMapping>(this, role);
            // The level is raised before the children and lowered at the end, so every child is
            // visited one level deeper and MaxLevel limits the depth; each check reads the current
            // level again.
            visitor.CurrentLevel++;
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // Reading these reference properties creates them if absent, so a traversal always
            // visits all four references, even empty ones.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProviderSoftwareClusterRef != null)
            {
                (this.ProviderSoftwareClusterRef as IAutosarObjectBase).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequesterSoftwareClusterRef != null)
            {
                (this.RequesterSoftwareClusterRef as IAutosarObjectBase).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActualEventRef != null)
            {
                (this.ActualEventRef as IAutosarObjectBase).AcceptVisitor(visitor, "ActualEventRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AliasEventRef != null)
            {
                (this.AliasEventRef as IAutosarObjectBase).AcceptVisitor(visitor, "AliasEventRef");
            }
        
            // Must balance the increment above; returning early between the two would leave the
            // visitor one level too deep.
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the current instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once on first access and cached in a static field; the initialization
                    // is not locked.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFimAliasEventMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEventMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to model the mapping of a DiagnosticEvent to a DiagnosticAliasEvent. By this means the \"preliminary\" modeling by way of a DiagnosticAliasEvent is further substantiated.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticFimEventMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventMappingHelper.TypeDescriptor);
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
                    // Adding IHasVariationPoint
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers so that names
                    // match those used by GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // Adding IDiagnosticMapping
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    // Adding IDiagnosticFimAliasEventMapping
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimAliasEventMappingHelper.TypeDescriptor.PropertyDescriptors["ActualEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimAliasEventMappingHelper.TypeDescriptor.PropertyDescriptors["AliasEventRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        /// <returns>The type descriptor of this class.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property whose value is requested.</param>
        /// <param name="found">True if the property has been found.</param>
        /// <returns>
        /// Value of the specified property. The concrete return type
        /// depends on the property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take priority; a name known to the base is never matched below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return (Object) this.VariationPoint;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                return (Object) this.ProviderSoftwareClusterRef;
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return (Object) this.RequesterSoftwareClusterRef;
            }
            if (propertyName == "ActualEventRef")
            {
                found = true;
                return (Object) this.ActualEventRef;
            }
            if (propertyName == "AliasEventRef")
            {
                found = true;
                return (Object) this.AliasEventRef;
            }


            // Reset explicitly so an unknown name reports not found.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified property to the given value.
        /// </summary>
        /// <param name="propertyName">Name of the property whose value has to be set.</param>
        /// <param name="value">The value which is to be set.</param>
        /// <returns>True if the property has been found and has been set to the given value.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of another type is stored as null through the cast, which clears the
                // variation point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                // The reference objects are fixed and owned by this mapping; callers change their
                // target instead of replacing them.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimAliasEventMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimAliasEventMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "ActualEventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimAliasEventMapping.ActualEventRef' is readonly.");
            }
            if (propertyName == "AliasEventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimAliasEventMapping.AliasEventRef' is readonly.");
            }


            return false;
        }

        /// <summary>
        /// Deletes an AUTOSAR object as child of this object. If no object
        /// has been deleted so far, the object will be marked as deleted
        /// and <b>ArObjectBase.DeleteChild</b> will be called for all child
        /// objects. If an AUTOSAR object has been successfully deleted
        /// the <see cref="ArObjectBase.IsDeleted"/> property will return true.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. If this parameter is null
        /// the method deletes all child objects.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are removed first, then the child is flagged as deleted
                // before it is unlinked here.
                objectToBeDeleted.DeleteChild(null);
            }

            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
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

            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            // Reference children cannot be deleted here; passing one falls through to the
            // exception.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes child elements as XML. This method is called by <b>ArObjectBase.WriteAsXml</b>.
        /// </summary>
        /// <param name="xmlWriter">The <b>XmlWriter</b> to which the elements are to be written.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Element order here must match the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ProviderSoftwareClusterRef != null)
            {
                // A reference with no target path is not written, so a lazily created empty
                // reference leaves no element in the output.
                if (!string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat) this.ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.RequesterSoftwareClusterRef != null)
            {
                if (!string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat) this.RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.ActualEventRef != null)
            {
                if (!string.IsNullOrEmpty(this.ActualEventRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("ACTUAL-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat) this.ActualEventRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.AliasEventRef != null)
            {
                if (!string.IsNullOrEmpty(this.AliasEventRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("ALIAS-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat) this.AliasEventRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Reads elements from XML. This method is called after all attributes been read by this class
        /// itself or by a derived class.
        /// </summary>
        /// <param name="xmlReader">The <b>XmlReader</b> from which the elements are to be read.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            
            // Each element is read only if it appears at this position; the checks run in schema
            // order, so an element out of order is not picked up by this method.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so the assignment here sets
                // the same object again.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves past the end of the element just consumed so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                (this.ProviderSoftwareClusterRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                (this.RequesterSoftwareClusterRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "ACTUAL-EVENT-REF")
            {
                (this.ActualEventRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                xmlReader.LocalName == "ALIAS-EVENT-REF")
            {
                (this.AliasEventRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
