namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
    /// Implementation of TimeBaseResourceRefConditional interface.
    /// </summary>
    public class TimeBaseResourceRefConditional : AutosarObject, ITimeBaseResourceRefConditional
    {
        #region Fields

        /// <summary>
        /// Created lazily by the TimeBaseResourceRef getter and never replaced afterwards, so the
        /// property is never null once read.
        /// </summary>
        private ITimeBaseResourceObjectRef _timeBaseResourceRef;
        /// <summary>
        /// Owned child; the setter makes this instance its parent, and DeleteChild clears it.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// The type descriptor with information how this AUTOSAR object type
        /// is handled within the meta model.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeBaseResourceRefConditional"/> class.
        /// </summary>
        public TimeBaseResourceRefConditional()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeBaseResourceRefConditional"/> class.
        /// </summary>
        /// <param name="parent"> Reference to the object which contains this
        /// object, can be <c>null</c> if the object has no parent.</param>
        public TimeBaseResourceRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region ITimeBaseResourceRefConditional members

        /// <summary>
        /// Gets the time base resource concept.
        /// </summary>
        public ITimeBaseResourceObjectRef TimeBaseResourceRef
        {
            get
            {
                // Lazy creation means merely reading the property, including from the visitor or
                // the XML writer, allocates an empty reference object.
                if (_timeBaseResourceRef == null)
                {
                    // Referenced objects may need this (!) for proper initialization.
                    _timeBaseResourceRef = new TimeBaseResourceObjectRef(this);
                }

                // There is no setter, so callers change the reference by editing this object,
                // never by replacing it.
                return _timeBaseResourceRef;
            }
        }

        /// <summary>
        /// Gets or sets indicates that an element may be available in one variant (absence or
        /// presence) in a concrete system.
        /// </summary>
        /// <remarks>
        /// This object will be owned by this instance. See: <see cref="IAutosarObjectBase.Parent"/>.
        /// </remarks>
        public IVariationPoint VariationPoint
        {
            get => _variationPoint;

            // A null value clears the field but leaves the old object's parent untouched; only a
            // non-null value is re-parented.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    // Set parent appropriately when assigning a non-null value.
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        /// <summary>
        /// See <see cref="IAutosarObject.this [string]"/>.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
            => VariationPoint?[shortName];

        #region ITimeBaseResourceRefConditional methods

        /// <summary>
        /// Creates a <see cref="IVariationPoint"/> and assignes it to the <see cref="VariationPoint"/> property.
        /// </summary>
        /// <returns>Returns the new created object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter so the new object gets this instance as its parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region IAutosarObject members

        /// <summary>
        /// Implementation of the visitor pattern.
        /// </summary>
        /// <param name="visitor"><see cref="IVisitor"/> instance which implements
        /// the visiting operation.</param>
        /// <param name="role">Optional navigation path from parent to this object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped entirely, so the visitor never sees them or their
            // children and the level counter is left unchanged.
            if (IsDeleted)
            {
                // Invalidated, do not access.
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before the children are visited so that MaxLevel limits depth;
            // with MaxLevel 0 only this object is visited.
            visitor.CurrentLevel++;

            // Traverse sub-elements.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimeBaseResourceRef != null)
            {
                // Always reached when the level allows, because the getter creates the reference
                // on first access.
                this.TimeBaseResourceRef.AcceptVisitor(visitor, "TimeBaseResourceRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Must mirror the increment above, or sibling objects would be visited at the wrong
            // depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObjectBase members

        /// <summary>
        /// Gets the meta-information/type descriptor for this AUTOSAR object
        /// which determines how this AUTOSAR object type is handled within
        /// the meta model.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in a static field; there is no locking, so two
                // threads may each build one and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor =
                        new TypeDescriptor(typeof(TimeBaseResourceRefConditional))
                        {
                            XsdName = "TIME-BASE-RESOURCE-REF-CONDITIONAL",
                            QualifiedName = "TimeBaseResource",
                            Description = "This element was generated/modified due to an atpVariation stereotype.",
                            BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor,
                            LifeCycleStatus = "valid",
                        };

                    // Add descriptors of implemented interface as well.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeBaseResourceRefConditionalHelper.TypeDescriptor);
                    // The three interface descriptors are added in a fixed order; code that walks
                    // RealizedInterfaceDescriptors sees them in this order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add reference properties of base.
                    _typeDescriptor.PropertyDescriptors.Add(ITimeBaseResourceRefConditionalHelper.TypeDescriptor.PropertyDescriptors["TimeBaseResourceRef"]);

                    // Add by base interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                // Return type descriptor.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of <see cref="IAutosarObjectBase"/> instance.
        /// </summary>
        /// <returns><see cref="ITypeDescriptor"/> instance that describes the meta-information
        /// of the concrete AUTOSAR object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetPropertyValue"/>.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a base property with the same name hides the
            // cases below.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "TimeBaseResourceRef":
                    found = true;
                    // Reading through the property here also triggers the lazy creation of the
                    // reference.
                    return this.TimeBaseResourceRef;

                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
            }

            // Unknown names report not found and return null rather than throwing.
            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.SetPropertyValue"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence; only names the base rejects reach the switch.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "TimeBaseResourceRef":
                    // The reference is read-only as a whole; its target must be changed on the
                    // returned object instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TimeBaseResourceRefConditional.TimeBaseResourceRef' is readonly.");

                case "VariationPoint":
                    // A value of another type becomes null through the cast and so clears the
                    // variation point instead of failing.
                    this.VariationPoint = (value as IVariationPoint);
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// The method works similar to <see cref="Delete()"/> but is invoked from the
        /// parent object and thus may not invoke <see cref="IAutosarObjectBase.RemoveReference"/>
        /// on this. This method is an internal convenience method and should not be called
        /// directly.
        /// </summary>
        /// <param name="objectToBeDeleted">The instance that shall be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument means delete all children: nothing is marked here, and the variation
            // point is cleared below.
            if (objectToBeDeleted != null)
            {
                // Remove all references (also from child hierarchy).
                objectToBeDeleted.DeleteChild(null);

                // Mark object as deleted in order to generate exception upon any further access.
                objectToBeDeleted.IsDeleted = true;
            }

            // Compare given instance witch child instances values set.
            if (objectToBeDeleted == null ||
                this.VariationPoint == objectToBeDeleted)
            {
                // Only the variation point can be deleted; the time base reference is not a
                // deletable child here.
                this.VariationPoint = null;
                return;
            }

            // Didn't find object to be deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

        }

        /// <summary>
        /// Implements writing of XML elements of this instance.
        /// Note that there is no need at all to overwrite the method <see cref="IXmlFormat.WriteAsXml"/>.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Ensure that base method is called first to do it.
            base.WriteElementsAsXml(xmlWriter);

            // Write all sub-elements (alphabetical according to XSD)
            if (this.TimeBaseResourceRef != null &&
                !string.IsNullOrEmpty(this.TimeBaseResourceRef.TargetPath))
            {
                // The reference element is written only when it has a non-empty target path, so an
                // untouched lazily created reference produces no XML.
                xmlWriter.WriteStartElement("TIME-BASE-RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                TimeBaseResourceRef.WriteAsXml(xmlWriter);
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
        /// Implements reading of XML elements of this instance.
        /// Note that there is no need at all to overwrite the method <see cref="IXmlFormat.ReadFromXml"/>.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Elements must come in XSD order; after the base elements the reader expects the
            // reference first, then the variation point, and anything else is left for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "TIME-BASE-RESOURCE-REF")
            {
                this.TimeBaseResourceRef.ReadFromXml(xmlReader);
                // Moves past the end of the element so the next check sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; the extra assignment stores
                // the same object again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }

        #endregion
    }
}
