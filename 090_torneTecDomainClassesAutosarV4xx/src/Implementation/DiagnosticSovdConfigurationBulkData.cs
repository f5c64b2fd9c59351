namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents a "Configuration Bulk Data" SOVD service instance.
    /// <para>[Lifecycle status: <b>candidate</b>].</para>
    /// </summary>
    [Serializable]
    public class DiagnosticSovdConfigurationBulkData : AutosarIdentifiableObject, IDiagnosticSovdConfigurationBulkData
    {
        /// <summary>
        /// The type descriptor of this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        private IVariationPoint _variationPoint;
        private IDiagnosticSovdMethodObjectRef _methodRef;
        private string _contentType;
        private string _version;

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticSovdConfigurationBulkData"/> class.
        /// </summary>
        public DiagnosticSovdConfigurationBulkData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticSovdConfigurationBulkData"/> class with the given parent.
        /// </summary>
        /// <param name="parent">
        /// The parent of the object.
        /// </param>
        public DiagnosticSovdConfigurationBulkData(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticSovdConfigurationBulkData"/> class with the given short name.
        /// </summary>
        /// <param name="shortName">
        /// The SHORT-NAME of the object.
        /// </param>
        public DiagnosticSovdConfigurationBulkData(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets or sets the object hosting the child element VARIATION-POINT.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Assigning a non-null child sets this object as its parent. Assigning null leaves
                // the parent link of the previous child unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the object hosting the child element METHOD-REF.
        /// </summary>
        public IDiagnosticSovdMethodObjectRef MethodRef
        {
            // The reference object is created on first read with this object as its parent, so
            // this getter never returns null.
            get
            {
                if (this._methodRef == null)
                {
                    this._methodRef = new DiagnosticSovdMethodObjectRef(this);
                }

                return this._methodRef;
            }
        }

        /// <summary>
        /// Gets or sets the value of the attribute CONTENT-TYPE.
        /// <para>[Lifecycle status: <b>candidate</b>].</para>
        /// </summary>
        public string ContentType
        {
            get { return this._contentType; }
            set { this._contentType = value; }
        }

        /// <summary>
        /// Gets or sets the value of the attribute VERSION.
        /// <para>[Lifecycle status: <b>candidate</b>].</para>
        /// </summary>
        public string Version
        {
            get { return this._version; }
            set { this._version = value; }
        }

        /// <summary>
        /// Gets the element indexed by the given short name from the list of those children whose
        /// type is not a collection and which could not be assigned with an index.
        /// </summary>
        /// <param name="shortName">
        /// The SHORT-NAME of the requested element.
        /// </param>
        /// <value>
        /// The requested element or <see langword="null"/> if such an element does not exist.
        /// </value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;

                // Children are searched in this order and the first match is returned. MethodRef,
                // ContentType and Version are not searched.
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

                // Annotations is used without a null check, unlike the other children.
                element = this.Annotations[shortName];
                if (element != null)
                {
                    return element;
                }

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

        /// <summary>
        /// Creates an object of meta-class <see cref="IVariationPoint"/> and assigns it to the
        /// child element VARIATION-POINT.
        /// </summary>
        /// <returns>
        /// The created object.
        /// </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point. The setter sets the parent of the new object.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Accepts a visitor to perform some work on this element.
        /// </summary>
        /// <param name="visitor">
        /// The visitor requesting to perform some work.
        /// </param>
        /// <param name="role">
        /// An optional string that is passed to the visitor that identifies
        /// how this element is called by its parent. This could be for
        /// example the name of a properties whose value is this element or
        /// the index position inside a multi-valued property.
        /// <para>
        /// The role is usually ignored by visitors but some kind of
        /// serializer could need this information.
        /// </para>
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their whole subtree are skipped by visitors.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised while the children are visited and lowered again at the end.
            // Each child is visited only while CurrentLevel stays at or below MaxLevel; with
            // MaxLevel 0 only this object is visited.
            ++visitor.CurrentLevel;

            // visit children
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

            // This check is always true because the getter creates MethodRef on demand, so
            // visiting can allocate an empty reference.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MethodRef != null)
            {
                this.MethodRef.AcceptVisitor(visitor, "MethodRef");
            }

            --visitor.CurrentLevel;
        }

        /// <summary>
        /// Returns the type descriptor that represents this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then cached for all instances. The
                // check and the assignment are not synchronized, so concurrent first calls may
                // each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticSovdConfigurationBulkData));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-CONFIGURATION-BULK-DATA";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationBulkData";
                    _typeDescriptor.Description = @"This meta-class represents a ""Configuration Bulk Data"" SOVD service instance. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "DiagnosticSovdServiceInstances";
                    // The base descriptor links this type to the inherited property descriptors of
                    // AutosarIdentifiableObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdConfigurationBulkDataHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor);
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
                    // Only the four properties declared by this class are added here. They reuse
                    // the descriptors of the interfaces that define them, so the same descriptor
                    // instances are shared.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdConfigurationBulkDataHelper.TypeDescriptor.PropertyDescriptors["ContentType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdConfigurationBulkDataHelper.TypeDescriptor.PropertyDescriptors["Version"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor that describes the type of this object.
        /// </summary>
        /// <returns>
        /// A type descriptor of a concrete meta-class.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to be read.
        /// </param>
        /// <param name="found">
        /// An output parameter which is set to <see langword="true"/>
        /// if the specified property was found otherwise <see langword="false"/>.
        /// <para>
        /// This output parameter should be used by clients to
        /// distinguish the case that a property was not found from
        /// the case that a  property with a <see langword="null"/> value.
        /// </para>
        /// <para>
        /// If the given property was not found this method should forward the request
        /// to its base class.
        /// </para>
        /// </param>
        /// <returns>
        /// The value of the property or <see langword="null"/> if a
        /// property with the given property name was not found.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Properties of the base class take precedence. Names handled here are only reached
            // when the base class does not know them.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                // Reading VariationPoint can return null, but found is still true, which tells a
                // missing property apart from an unset one.
                return this.VariationPoint;
            }
            if (propertyName == "MethodRef")
            {
                found = true;
                // Reading MethodRef through this path creates the reference object if it does not
                // exist yet.
                return this.MethodRef;
            }
            if (propertyName == "ContentType")
            {
                found = true;
                return this.ContentType;
            }
            if (propertyName == "Version")
            {
                found = true;
                return this.Version;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to be set.
        /// </param>
        /// <param name="value">
        /// The value to be set to the specified property.
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the specified value could be set to the specified
        /// property otherwise <see langword="false"/>.
        /// <para>
        /// If the given property was not found this method should forward the request
        /// to its base class.
        /// </para>
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name, mirroring GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the "as" cast and still reports
                // success, so it clears the child instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "MethodRef")
            {
                // MethodRef has no setter. Its content must be changed through the returned
                // reference object instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdConfigurationBulkData.MethodRef' is readonly.");
            }
            if (propertyName == "ContentType")
            {
                // A non-string value is stored as null, which omits CONTENT-TYPE from the written
                // XML.
                this.ContentType = value as string;
                return true;
            }
            if (propertyName == "Version")
            {
                this.Version = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the specified child element.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The child element to delete.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first clears its own children (a null argument) and is then flagged as
            // deleted. This happens before the lookup below, so an object that turns out not to be
            // a child has already been marked deleted when the exception is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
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
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                // MethodRef is not handled here, so passing it ends in this exception.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes elements as XML.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XML writer where the content should be written to.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // MethodRef is never null because its getter creates it on first access. The element
            // is therefore written only when a target path is set, which keeps an unset reference
            // out of the output.
            if (this.MethodRef != null && !string.IsNullOrEmpty(this.MethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.MethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested so that an empty string is still written as an empty
            // element and only null omits it.
            if (this._contentType != null)
            {
                xmlWriter.WriteStartElement("CONTENT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ContentType);
                xmlWriter.WriteEndElement();
            }
            if (this._version != null)
            {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Version);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads elements from XML.
        /// </summary>
        /// <param name="xmlReader">
        /// An object that is used to read the content as XML.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each child is read at most once and in a fixed order, VARIATION-POINT then
            // METHOD-REF, CONTENT-TYPE and VERSION, after the base class has consumed its own
            // elements. An element that appears out of this order is not matched here and is left
            // for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object to VariationPoint, so
                // assigning it again here repeats the same value and the parent link.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the end of the consumed child so that the next check sees
                // the following sibling element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-REF")
            {
                // MethodRef is created on first access, so the reference object always exists
                // before its content is read into it.
                this.MethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTENT-TYPE")
            {
                // An empty element such as <CONTENT-TYPE/> has no text node and no end tag, so the
                // property keeps its previous value and only the single Read below advances past
                // it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTENT-TYPE");
                    this.ContentType = xmlReader.ReadContentAsString();
                }
                // Advances past the end tag, or past the empty element itself, so that VERSION can
                // be tested next.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
            {
                // Same handling as CONTENT-TYPE: an empty VERSION element leaves Version
                // unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
                    this.Version = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
