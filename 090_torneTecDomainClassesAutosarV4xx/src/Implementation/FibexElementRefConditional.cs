namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using System.Diagnostics;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class FibexElementRefConditional : AutosarObject, IFibexElementRefConditional
    {
        #region Data Members

        private IFibexElementObjectRef _fibexElementRef;
        private IVariationPoint _variationPoint;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// This constructor shall not be called by subclasses.
        /// </summary>
        [Obsolete("This constructor shall not be called by subclasses.", true)]
        public FibexElementRefConditional()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref= "FibexElementRefConditional"/> class.
        /// </summary>
        public FibexElementRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IIdentifiable Members

        /// <summary>
        /// Compares the object with another object and returns an integer that indicates
        /// whether the current object is before, after, or in the same position
        /// as the other object in the sort order.
        /// </summary>
        /// <param name="obj">An <see cref="AutosarObject"/> to compare with this instance.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects.
        /// The return value has these meanings: Value Meaning Less than zero This instance is less than obj.
        /// Zero This instance is equal to obj.
        /// Greater than zero This instance is greater than obj.
        /// </returns>
        public override int CompareTo(object obj)
        {
            IFibexElementRefConditional otherType = obj as IFibexElementRefConditional;
            if (otherType != null)
            {
                // Conditional references order first by their target reference, and only a tie
                // falls through to the general object ordering.
                int returnValue = this.FibexElementRef.CompareTo(otherType.FibexElementRef);
                if (returnValue != 0)
                {
                    return returnValue;
                }

                return base.CompareTo(obj);
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                return base.CompareTo(obj);
            }
        }

        #endregion

        #region IFibexElementRefConditional Members

        /// <summary>
        /// Gets a FibexElementRef object.
        /// </summary>
        public IFibexElementObjectRef FibexElementRef
        {
            [DebuggerHidden]
            get
            {
                // Created lazily and never replaced, so the comparison and the visitor always find
                // a non-null reference; it is only written once it has a target path.
                if (this._fibexElementRef == null)
                {
                    this._fibexElementRef = new FibexElementObjectRef(this as IAutosarObjectBase);
                }

                return this._fibexElementRef;
            }
        }

        #endregion

        #region IHasVariationPoint Members

        /// <summary>
        /// Gets a reference to VariationPoint element (single object).
        /// </summary>
        public IVariationPoint VariationPoint
        {
            [DebuggerHidden]
            get
            {
                return this._variationPoint;
            }

            set
            {
                // Assigning takes ownership by setting the child's parent to this object.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this as IAutosarObjectBase;
                }
            }
        }
        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// For this element (single etc.), the indexer returns a child with the
        /// given element name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            [DebuggerHidden]
            get
            {
                // Only the variation point can resolve a name; without one no child is found.
                if (this.VariationPoint != null)
                {
                    return this.VariationPoint[shortName];
                }

                return null;
            }
        }

        #endregion

        #region new factory methods

        /// <summary>
        /// Creates a new VariationPoint instance which will be assigned to this instance.
        /// </summary>
        /// <returns>A VariationPoint instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region Visitor Support

        /// <summary>
        /// Allows a visitor object to visit all properties of the current object.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The role the visited object plays.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped together with everything below them.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children and restored at the end, so the depth limit
            // applies to the reference and the variation point alike.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.FibexElementRef != null)
            {
                (this.FibexElementRef as IAutosarObjectBase).AcceptVisitor(visitor, "FibexElementRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                (this.VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
            }

            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor Support

        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FibexElementRefConditional));
                    _typeDescriptor.XsdName = "FIBEX-ELEMENT-REF-CONDITIONAL";
                    // The qualified name recorded here differs from the class name, so lookups by
                    // qualified name must use this value.
                    _typeDescriptor.QualifiedName = "FibexElement";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // order is important
                    _typeDescriptor.PropertyDescriptors.Add(IFibexElementRefConditionalHelper.TypeDescriptor.PropertyDescriptors["FibexElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor stored in the TypeDescriptor property.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value of the specified property for this isntance. The property is specified by its name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "FibexElementRef")
            {
                found = true;
                return this.FibexElementRef;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of the specified property for this instance. The property is specified by its name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "FibexElementRef")
            {
                // The reference is owned by this object and cannot be replaced through the
                // name-based setter.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FibexElementRefConditional.FibexElementRef' is readonly.");
            }

            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Deletes the child. This function is internally called by delete proxies.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The parameter objectToBeDeleted may be null
            if (objectToBeDeleted != null)
            {
                // The deleted child first clears its own children and then is marked as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument clears the variation point, which is the only deletable child, since
            // the reference is not handled here.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes all child elements of the element described by a data instance 
        /// of this class to XML.
        /// </summary>
        /// <param name="xmlWriter">The xml writer used for output.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A reference without a target path is not written, because the getter always yields
            // an object.
            if (this.FibexElementRef != null && !string.IsNullOrEmpty(this.FibexElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FIBEX-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.FibexElementRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all child elements of the element described by a data instance 
        /// of this class from XML.
        /// </summary>
        /// <param name="xmlReader">The xml reader used for input.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Elements are read only in schema order; the reference must come before the variation
            // point.
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "FIBEX-ELEMENT-REF"))
            {
                (this.FibexElementRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // Reading replaces any variation point already attached with a freshly created
                // one.
                this.VariationPoint = this.CreateVariationPoint();
                (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
