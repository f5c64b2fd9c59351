namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// One variant-aware entry: a reference to a composition type, optionally guarded by a
    /// variation point.
    /// </summary>
    public class CompositionSwComponentTypeRefConditional : AutosarObject, ICompositionSwComponentTypeRefConditional
    {
        private ICompositionSwComponentTypeObjectRef _compositionSwComponentTypeRef;

        private IVariationPoint _variationPoint;

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositionSwComponentTypeRefConditional" /> class.
        /// </summary>
        public CompositionSwComponentTypeRefConditional()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositionSwComponentTypeRefConditional" /> class with the given parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <exception cref="ArgumentNullException">It is thrown if the value of parameter parent is null.</exception>
        public CompositionSwComponentTypeRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets the property <b>COMPOSITION-SW-COMPONENT-TYPE-REF</b>.
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.6.5, Ref:REF_1841; (stable since 3.0.0).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.6.5, tabl:tab_2.79; (stable since 3.0.0).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.6.5, chunk "atp.TargetType.element.requirements"; (stable since 3.0.0).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 2.6.5, segm:tab_2.79_spe_M2-Cl.5372; (stable since 3.0.0).<br />
        /// </summary>
        /// <value>The <c>CompositionSwComponentTypeRef</c> property value.</value>
        public ICompositionSwComponentTypeObjectRef CompositionSwComponentTypeRef
        {
            get
            {
                // Created on first access with this instance as parent, so the getter never
                // returns null and reading it alone allocates a reference.
                if (_compositionSwComponentTypeRef == null)
                {
                    _compositionSwComponentTypeRef = new CompositionSwComponentTypeObjectRef(this);
                }

                return _compositionSwComponentTypeRef;
            }
        }

        /// <summary>
        /// Gets or sets the property <b>VARIATION-POINT</b>.
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 3.5.5, Ref:REF_7727; (stable since 4.x).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 3.5.5, tabl:tab_3.12; (stable since 4.x).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 3.5.5, chunk "atp.TargetType.element.requirements"; (stable since 4.x).<br />
        /// See: AUTOSAR_TPS_SystemTemplate, chapter 3.5.5, segm:atpVariation_Cl; (stable since 4.x).<br />
        /// </summary>
        /// <value>Represents the Variation Point and the corresponding pre- build parameters which define the variability.</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    // Assigning a variation point makes this object its parent; clearing it with
                    // null does not reset the old value's parent.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the referrable object with the given short name. Only the IReferrableCollections of this instance are taken into account. The
        /// referrable objects in sub-features, such as VariationPoint, are not touched.
        /// </summary>
        /// <value>The <c> shortName </c> value.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Short-name lookup only searches the variation point; the composition reference
            // itself is never returned.
            get
            {
                if (this.VariationPoint != null)
                {
                    return this.VariationPoint[shortName];
                }

                return null;
            }
        }

        /// <summary>
        /// Create the VariationPoint sub-element instance and makes this instance the owner of it.
        /// </summary>
        /// <returns>The newly created VariationPoint instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point without deleting it.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// The visitor acceptance method.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">An optional role which specifies the current role in which the element is visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before visiting children and lowered at the end, so depth stays
            // balanced for sibling visits; for example with MaxLevel 0 only this object is
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Always true because the getter creates the reference on demand; visiting
                // therefore materialises an empty reference if none existed.
                if (this.CompositionSwComponentTypeRef != null)
                {
                    this.CompositionSwComponentTypeRef.AcceptVisitor(visitor, "CompositionSwComponentTypeRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the meta data descriptor for this instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CompositionSwComponentTypeRefConditional));
                    _typeDescriptor.XsdName = "COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL";
                    // The qualified name differs from the class name, unlike the reference type
                    // whose qualified name equals its class name.
                    _typeDescriptor.QualifiedName = "CompositionSwComponentType";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositionSwComponentTypeRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property order here follows the order used when writing the XML elements.
                    _typeDescriptor.PropertyDescriptors.Add(ICompositionSwComponentTypeRefConditionalHelper.TypeDescriptor.PropertyDescriptors["CompositionSwComponentTypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta data descriptor for this instance.
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor" />.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">True, if a property with the given name was found.</param>
        /// <returns>The value of the property requested or null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "CompositionSwComponentTypeRef")
            {
                found = true;
                return this.CompositionSwComponentTypeRef;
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
        /// Sets the value of the property with the given name, if the type of the property is not structured.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The property value.</param>
        /// <returns><c>true</c> if the property was found set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "CompositionSwComponentTypeRef")
            {
                // The reference is owned and created lazily, so it cannot be replaced by name;
                // callers change its content instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CompositionSwComponentTypeRefConditional.CompositionSwComponentTypeRef' is readonly.");
            }

            if (propertyName == "VariationPoint")
            {
                // A value of another type clears the variation point rather than failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes the given object from the parent instance. For this purpose the meta model is accessed to find out what is the role of the
        /// child in the specified parent.
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own children and is marked deleted before it is
            // detached.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument clears the variation point as well; the composition reference is
            // never deletable here and falls through to the exception.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes all sub-elements of this instance as XML subtree to the specified <see cref="XmlWriter" />.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The reference element is skipped when no target path is set, so the lazily created
            // empty reference never reaches the XML.
            if (this.CompositionSwComponentTypeRef != null && !string.IsNullOrEmpty(this.CompositionSwComponentTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMPOSITION-SW-COMPONENT-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.CompositionSwComponentTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the sub-elements from the given <see cref="XmlReader" />.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Elements are expected in schema order, reference before variation point; each branch
            // advances the reader past its element so the next check sees the following sibling.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITION-SW-COMPONENT-TYPE-REF")
            {
                this.CompositionSwComponentTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so the assignment here
                // repeats it with the same instance.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
