namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    /// <remarks>lifeCycleInfo: lifeCycleState=valid </remarks>
    public class ReferrableRefConditional : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IReferrableRefConditional, ISdg_ChoiceItem, ISdgContents_ChoiceItem, IHasVariationPoint
    {
        #region Fields

        /// <summary>
        /// Created on first access, so ReferrableRef is never null; the null checks on it below
        /// always pass.
        /// </summary>
        private IReferrableObjectRef _referrableRef;
        private IVariationPoint _variationPoint;
        #endregion

        #region Properties

        #region ReferrableRef

        /// <summary>
        /// Maps to the meta-attribute 'ReferrableRef'.
        /// </summary>
        public IReferrableObjectRef ReferrableRef
        {
            get
            {
                if (_referrableRef == null) _referrableRef = new ReferrableObjectRef(this);
                return _referrableRef;
            }
        }
        #endregion

        #region VariationPoint

        /// <summary>
        /// Maps to the meta-attribute 'VariationPoint'.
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
                // Owned child: it is reparented to this object and is the only child handled by
                // DeleteChild.
                if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
            }
        }
        #endregion
        #endregion

        #region Indexers

        /// <summary>
        /// Gets an object of type IAutosarReferrableObject from the ShortName table.
        /// shortName is used as the key.
        /// </summary>
        /// <remarks>
        /// The overloaded ContainedReferrable[] indexer can be used to get any kind of Referrable (shortName found in ShortName table).
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Name lookup goes only through the variation point; without one, every lookup
                // returns null.
                if (this.VariationPoint != null) return ((IAutosarObject) this.VariationPoint)[shortName];
                return null;
            }
        }
        #endregion

        #region Comparison

        /// <summary>
        /// Compares this instance with another object, first by the referenced element.
        /// </summary>
        public override int CompareTo(object obj)
        {
            // Between conditionals, ordering is by the referenced element first, then the base
            // comparison. ReferrableRef is never null here because the getter creates it.
            IReferrableRefConditional other = obj as IReferrableRefConditional;
            if (other == null)
            {
                if (obj == null) return 1;
                return base.CompareTo(obj);
            }
            int result = ((IComparable)ReferrableRef).CompareTo(other.ReferrableRef);
            if (result != 0) return result;
            return base.CompareTo(obj);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor. Used by the framework.
        /// </summary>
        public ReferrableRefConditional()
        {
        }

        /// <summary>
        /// General constructor for hierarchical object model.
        /// </summary>
        /// <param name="parent">Must be non-null.</param>
        public ReferrableRefConditional(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region creator methods

        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point and reparents the new one.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region Methods

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // The depth limit is applied the same way as in ReferenceBase.AcceptVisitor; the
            // reference is always visited because its getter never returns null.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (ReferrableRef != null)
                    ((IAutosarObjectBase) ReferrableRef).AcceptVisitor(visitor, "ReferrableRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (VariationPoint != null)
                    ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            visitor.CurrentLevel--;
        }
        #endregion

        #region TypeDescriptor

        /// <summary>
        /// Lazy, unlocked initialization; concurrent first calls may each build a descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Metadata for this class instance (e. g. XML store name).
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                        TypeDescriptor typeDescriptor = new TypeDescriptor(typeof(ReferrableRefConditional));
                    typeDescriptor.XsdName = "REFERRABLE-REF-CONDITIONAL";
                    // The qualified name here differs from the class name, unlike in
                    // ReferenceBase.
                    typeDescriptor.QualifiedName = "Referrable";
                    typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    typeDescriptor.LifeCycleStatus = "valid";
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableRefConditionalHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    typeDescriptor.PropertyDescriptors.Add(IReferrableRefConditionalHelper.TypeDescriptor.PropertyDescriptors["ReferrableRef"]);
                    typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor = typeDescriptor;
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the class ReferrableRefConditional.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return ReferrableRefConditional.TypeDescriptor;
        }
        #endregion

        #region Property access methods

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property.
        /// </param>
        /// <param name="value">
        /// The new value of the property.
        /// </param>
        /// <returns>
        /// true, if property was found.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// The specified property is a readonly property or a reference property.
        /// </exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "ReferrableRef")
            {
                // The reference object itself cannot be replaced; only its target can change,
                // through the object.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ReferrableRefConditional.ReferrableRef' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property.
        /// </param>
        /// <param name="found">
        /// If true, the property was found.
        /// </param>
        /// <returns>
        /// The value of the property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            if (propertyName == "ReferrableRef")
            {
                found = true;
                return ReferrableRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            found = false;
            return null;
        }
        #endregion

        #region DeleteChild

        /// <summary>
        /// Deletes a owned child. If parameter is null, resets all owned children.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is deleted before ownership is checked, so a foreign object is still
                // marked deleted when the exception is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region Read and write XML

        /// <summary>
        /// Writes the contents of element and its children to xml.
        /// </summary>
        /// <param name="xmlWriter">
        /// The xml writer which is used to write the xml content of the object.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Leaves out a reference that has no target path; the reader tolerates its absence.
            if ((ReferrableRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef) ReferrableRef).TargetPath)))
            {
                xmlWriter.WriteStartElement("REFERRABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) ReferrableRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads data from the specified xml and sets the contents of this element.
        /// </summary>
        /// <param name="xmlReader">
        /// The xml reader which is used to read the xml content of the object.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Elements are matched in schema order only: the reference first, then the variation
            // point.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERRABLE-REF")
            {
                ((IXmlFormat) ReferrableRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point is created and parented before its content is read, so it
                // replaces any previous one.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
