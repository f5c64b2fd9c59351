namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class ConsumedServiceInstanceRefConditional : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceRefConditional
    {
        #region Constructors

        /// <summary>
        /// Creates a new empty instance of type <see cref="IConsumedServiceInstanceRefConditional"/>.
        /// </summary>
        public ConsumedServiceInstanceRefConditional()
            : base()
        {
        }

        /// <summary>
        /// Creates a new empty instance of type <see cref="IConsumedServiceInstanceRefConditional"/>.
        /// </summary>
        /// <param name="parent">Parent of the new instance.</param>
        public ConsumedServiceInstanceRefConditional(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Field of reference property <see cref="ConsumedServiceInstanceRef"/>.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceObjectRef _consumedServiceInstanceRef = default(torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceObjectRef);

        /// <summary>
        /// Field of property VariationPoint.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint = default(torneTec.DomainClasses.Autosar.V4xx.IVariationPoint);

        /// <summary>
        /// TypeDescriptor
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the value of the <see cref="ConsumedServiceInstanceRef"/> property.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceObjectRef ConsumedServiceInstanceRef
        {
            get
            {
                // The reference is created on first access with this object as parent, so the
                // getter never returns null and the null checks below always pass.
                if ((this._consumedServiceInstanceRef == null))
                {
                    this._consumedServiceInstanceRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.ConsumedServiceInstanceObjectRef(this);
                }
                return this._consumedServiceInstanceRef;
            }
        }

        /// <summary>
        /// Gets and sets the value of the <see cref="VariationPoint"/> property.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The old variation point is replaced without being detached; only a non-null new
                // value gets its parent set.
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Indexers
        /// <summary>
        /// Gets or sets the element with the specified short name.
        /// </summary>
        /// <param name="shortName">Short name of element to search for.</param>
        /// <returns>This operator returns either an autosar element or nothing, if none of the containing elements is of the requested type.</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Name lookup is delegated to the variation point only; the reference itself is
                // never searched.
                if ((this.VariationPoint != null))
                {
                    return this.VariationPoint[shortName];
                }
                return null;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// This method creates and returns an instance of the contained type.
        /// </summary>
        /// <returns>Newly created and contained instance.</returns>
        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced, and the setter makes this object its
            // parent.
            this.VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Called by a visitor when a client asks the visitor to visit an object. The method dynamically dispatches operations back on the vistor when it has completed its function. This is known as 'double dispatching'
        /// </summary>
        /// <param name="visitor">Reference to a visitor object, provided to the accept method.</param>
        /// <param name="role">Role argument. This argument is used by some visitors to find out, how the object was referenced by the object's parent.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Deleted objects and their children are not visited at all.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered afterwards, so
            // MaxLevel limits depth; both children share the same level.
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ConsumedServiceInstanceRef != null)))
            {
                this.ConsumedServiceInstanceRef.AcceptVisitor(visitor, "ConsumedServiceInstanceRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        #endregion

        #region ITypeDescriptor Members

        /// <summary>
        /// Gets the type descriptor that describes this type.
        /// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {   // OK to create multiple times because of multithreading
                // Same unlocked lazy creation as the reference descriptor; duplicate builds are
                // harmless.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.ConsumedServiceInstanceRefConditional));
                    _typeDescriptor.XsdName = "CONSUMED-SERVICE-INSTANCE-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "ConsumedServiceInstance";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Remark: IConsumedServiceInstanceRefConditional not considered as IAutosarReferrableObject 

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConsumedServiceInstanceRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConsumedServiceInstanceRefConditionalHelper.TypeDescriptor.PropertyDescriptors["ConsumedServiceInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Implementation of <see cref="GetTypeDescriptor"/>.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IPropertyValueAwareObject Members

        /// <summary>
        /// Gets a property value from the object.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Flag if property was found (if <see langword="true"/>) or not (if <see langword="false"/>).</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so its properties take precedence over same-named
            // ones here.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }
            switch (propertyName)
            {
                case "ConsumedServiceInstanceRef":
                    found = true;
                    return this.ConsumedServiceInstanceRef;
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets a property value of the object.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of property to be set.</param>
        /// <returns>Flag if property was successfully set (<see langword="true"/>) or not (<see langword="false"/>).</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "ConsumedServiceInstanceRef":
                    // The reference is created lazily and owned by this object, so replacing it by
                    // name is refused with an exception rather than returning false.
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'ConsumedServiceInstanceRefConditional.ConsumedServiceInstanceRef\' is readonly.");
                case "VariationPoint":
                    // A value of the wrong type becomes null, which clears the variation point.
                    this.VariationPoint = (value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint);
                    return true;
                default:
                    return false;
            }
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Deletes a contained object.
        /// </summary>
        /// <param name="objectToBeDeleted">Child to be deleted.</param>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own children (null means all) and is marked deleted
            // before it is detached here.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means delete every child; the only deletable child is the variation
            // point.
            if (((objectToBeDeleted == null) 
                        || object.ReferenceEquals(this.VariationPoint, objectToBeDeleted)))
            {
                this.VariationPoint = null;
                return;
            }
            // Anything other than the current variation point is rejected, though it has already
            // been marked deleted above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the properties of this object as child-elements based on XML Schema.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // write reference as xml-element with reference semantic.
            if (((this.ConsumedServiceInstanceRef != null) 
                        && (string.IsNullOrEmpty(this.ConsumedServiceInstanceRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("CONSUMED-SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ConsumedServiceInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // write composites as xml-element
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the XML representation of this object.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // read references based on xml-elements
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CONSUMED-SERVICE-INSTANCE-REF")))
            {
                this.ConsumedServiceInstanceRef.ReadFromXml(xmlReader);
                // Moves past the end of the reference element so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // A fresh variation point replaces any existing one before its content is read.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
