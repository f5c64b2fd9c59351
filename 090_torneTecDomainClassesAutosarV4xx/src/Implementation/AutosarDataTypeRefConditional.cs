namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// Wraps one data type reference together with an optional variation point, in the element
    /// AUTOSAR-DATA-TYPE-REF-CONDITIONAL.
    /// </summary>
    public class AutosarDataTypeRefConditional : AutosarObject, IAutosarDataTypeRefConditional, IAutosarObject, IAutosarObjectBase, IHasVariationPoint
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarDataTypeRefConditional" /> class.
        /// </summary>
        public AutosarDataTypeRefConditional()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarDataTypeRefConditional" /> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public AutosarDataTypeRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The reference is created lazily and owned by this object. It has no setter, so callers
        /// change its contents but never replace it.
        /// </summary>
        private IAutosarDataTypeObjectRef _autosarDataTypeRef = null;
        /// <summary>
        /// The property AUTOSAR-DATA-TYPE-REF.
        /// </summary>
        public IAutosarDataTypeObjectRef AutosarDataTypeRef
        {
            get
            {
                // Because of this lazy creation the getter never returns null. The null checks on
                // AutosarDataTypeRef below are always true.
                if (_autosarDataTypeRef == null)
                {
                    _autosarDataTypeRef = new AutosarDataTypeObjectRef(this);
                }
                return _autosarDataTypeRef;
            }
        }

        private IVariationPoint _variationPoint;
        /// <summary>
        /// The property VARIATION-POINT.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // A null value clears the variation point. The old variation point keeps its
                // ParentElement pointing here.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the element identified by its short name.
        /// </summary>
        /// <param name="shortName">The short name of the desired element.</param>
        /// <returns>The desired element.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup by short name searches only the variation point. The data type reference
                // is not referrable, so it is never a result.
                if (VariationPoint != null)
                {
                    return VariationPoint[shortName];
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a new VariationPoint, sets it via IHasVariationPoint.VariationPoint and returns it.
        /// </summary>
        /// <returns>The new created IVariationPoint instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // This replaces any existing variation point without marking the old one as deleted.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accepts the call from the visitor.
        /// </summary>
        /// <param name="visitor">The visitor instance.</param>
        /// <param name="role">The role of the associated element in the current context.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // CurrentLevel is raised before the children are visited and restored at the end, so
            // MaxLevel limits how deep the walk goes. With MaxLevel 0, only this object is
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AutosarDataTypeRef != null) AutosarDataTypeRef.AcceptVisitor(visitor, "AutosarDataTypeRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }

        #region meta model type related IMPLEMENTATION methods and properties
        /// <summary>
        /// The descriptor is built lazily and without locking, in the same way as in the reference
        /// class.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the meta model type descriptor.
        /// </summary>
        public static new Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(AutosarDataTypeRefConditional));
                    _typeDescriptor.XsdName = "AUTOSAR-DATA-TYPE-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "AutosarDataType";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IAutosarDataTypeRefConditionalHelper.TypeDescriptor.PropertyDescriptors["AutosarDataTypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta model type descriptor of the instance.
        /// </summary>
        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicates whether the property was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
        
            if (propertyName == "AutosarDataTypeRef")
            {
                found = true;
                return AutosarDataTypeRef;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">An object containing the property to be set.</param>
        /// <returns>True if the property could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "AutosarDataTypeRef")
            {
                // The reference has no setter, so a request to set it by name throws instead of
                // returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'AutosarDataTypeRefConditional.AutosarDataTypeRef' is readonly.");
            }
            else if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child deletes its own children first and is then flagged as deleted. A null
            // argument deletes nothing below but still clears VariationPoint.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }


            // Only the variation point can be deleted as a child. Passing the data type reference
            // or any other object throws after that object has already been flagged as deleted.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region formatting related methods and properties
        /// <summary>
        /// Writes the elements in XML format.
        /// </summary>
        /// <param name="xmlWriter">The XML writer instance where the output is sent to.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The reference element is written only when it has a target path. An empty reference
            // drops out, so reading the output back leaves the lazy default in place.
            if (AutosarDataTypeRef != null && !String.IsNullOrEmpty(AutosarDataTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("AUTOSAR-DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AutosarDataTypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads elements from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader instance.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Children must appear in schema order. The reference is read first, and after each
            // child the reader moves past the element so the next check sees the following node.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-DATA-TYPE-REF")
            {
                ((IXmlFormat)AutosarDataTypeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point is created and parented before it reads its contents,
                // which replaces any earlier one.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
