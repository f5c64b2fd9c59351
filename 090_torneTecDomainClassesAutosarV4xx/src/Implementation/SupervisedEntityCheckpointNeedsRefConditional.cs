namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    /// <summary>
    /// Wraps one checkpoint-needs reference together with an optional variation point that makes
    /// the reference variant-dependent.
    /// </summary>
    public class SupervisedEntityCheckpointNeedsRefConditional :
        Foundation.Implementation.AutosarObject,
        ISupervisedEntityCheckpointNeedsRefConditional,
        IHasVariationPoint
    {
        #region Constructors

        /// <summary>
        /// c-tor
        /// </summary>
        public SupervisedEntityCheckpointNeedsRefConditional()
            : base()
        {
        }

        /// <summary>
        /// c-tor with parent
        /// </summary>
        public SupervisedEntityCheckpointNeedsRefConditional(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region ISupervisedEntityCheckpointNeedsRefConditional Member

        private ISupervisedEntityCheckpointNeedsObjectRef _supervisedEntityCheckpointNeedsRef = null;

        /// <summary>
        /// Initializes and gets the object.
        /// </summary>
        public ISupervisedEntityCheckpointNeedsObjectRef SupervisedEntityCheckpointNeedsRef
        {
            get
            {
                // Created on first read and parented to this object. Because of this the getter
                // never returns null, so the null checks on it below always pass.
                if (this._supervisedEntityCheckpointNeedsRef == null) this._supervisedEntityCheckpointNeedsRef = new SupervisedEntityCheckpointNeedsObjectRef(this);
                return this._supervisedEntityCheckpointNeedsRef;
            }
        }

        #endregion

        #region IHasVariationPoint Member

        #region IHasVariationPoint Property

        /// <summary>
        /// Variation point if this element has VariationResolveTime information. Is set during creation in Factory or when reading an ARXML. Setting sets the parents!
        /// </summary>
        private IVariationPoint variationPoint;
        /// <summary>
        /// Assigning a variation point reparents it to this object. Clearing it to null leaves the
        /// old point's parent unchanged.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this.variationPoint;
            }
            set
            {
                // Object needs to be reparented in order to get its full name without V4xxIdentifiable types
                this.variationPoint = value; if (value != null) { value.ParentElement = this; }
            }
        }
        #endregion

        #endregion

        #region IAutosarObject Member

        /// <summary>
        /// Referrable names are searched only in the variation point. The reference itself carries
        /// no short names.
        /// </summary>
        public override Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (this.VariationPoint != null)
                {
                    return ((Foundation.IAutosarObject)this.VariationPoint)[shortName];
                }
                return null;
            }
        }
        #endregion
		
		/// <summary>
		/// Replaces any existing variation point with a fresh one from the factory.
		/// </summary>
		public IVariationPoint CreateVariationPoint() { this.VariationPoint = V4xxMain.Factory.CreateVariationPoint(); return this.VariationPoint; }
        #region IAutosarObjectBase Member

        public override void AcceptVisitor(Foundation.IVisitor visitor, string? role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading the property here creates an empty reference, so every visit includes
                // one even when no XML ever set it.
                if (this.SupervisedEntityCheckpointNeedsRef != null)
                {
                    this.SupervisedEntityCheckpointNeedsRef.AcceptVisitor(visitor, nameof(this.SupervisedEntityCheckpointNeedsRef));
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, nameof(this.VariationPoint));
                }
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region IMetaTypeProvider Member

        private static Foundation.ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Returns a type descriptor for this type of object.
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SupervisedEntityCheckpointNeedsRefConditional));
                    _typeDescriptor.XsdName = "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "SupervisedEntityCheckpointNeeds";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISupervisedEntityCheckpointNeedsRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISupervisedEntityCheckpointNeedsRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SupervisedEntityCheckpointNeedsRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Returns the value of an attribute - or child element - with a given propertyName.
        /// </summary>
        /// <param name="propertyName">Name of the attribute (or child) element.</param>
        /// <param name="found">Returns true in any case, unless this object is not able to handle the propertyName requested.</param>
        public override object? GetPropertyValue(string propertyName, ref bool found)
        {
            object? result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "SupervisedEntityCheckpointNeedsRef")
            {
                found = true;
                return this.SupervisedEntityCheckpointNeedsRef;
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
        /// Sets the value of a property (neither a child element nor an attribute) in this object.
        /// </summary>
        /// <param name="propertyName">Name of the property (not an attribute or a child element).</param>
        /// <param name="value">Value to be set.</param>
        /// <returns>true, if the property value could be set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "SupervisedEntityCheckpointNeedsRef")
            {
                // The reference object is owned and created lazily, so it cannot be swapped by
                // name. Set its target instead.
                throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SupervisedEntityCheckpointNeedsRefConditional.SupervisedEntityCheckpointNeedsRef' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Releases an Autosar child element from this instance.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be released.</param>
        public override void DeleteChild(Foundation.IAutosarObjectBase? objectToBeDeleted)
        {
            System.Diagnostics.Debug.Assert((objectToBeDeleted != null), "Fix the generator to provide a valid value here.");
            if (objectToBeDeleted != null)
            {
                // Special handling starts here
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
                // Special handling ends here
            }
            // Only the variation point can be detached. The reference is not a deletable child, so
            // passing it ends in the exception below after it has been marked deleted.
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat implementation

        /// <summary>
        /// Export child elements
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.SupervisedEntityCheckpointNeedsRef != null) // Handle nonempty obj ref!
            {
                // A reference with a null or empty TargetPath is not written at all, so an unset
                // reference leaves no empty element.
                if (!string.IsNullOrEmpty(this.SupervisedEntityCheckpointNeedsRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF", XmlFormatHelpers.ArNamespaceUrl);
                    this.SupervisedEntityCheckpointNeedsRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // The field is read directly here. The property getter holds no extra logic, so both
            // give the same value.
            if (this.variationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.variationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read child elements
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The xml reader reads one level below this parent.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF")
            {
                this.SupervisedEntityCheckpointNeedsRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Reading always creates a new variation point, so any point set earlier is
                // discarded.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
