/*
 * Holds the per-instance refinement of a timing event. It combines a refined event instance
 * reference, a short label, a variation point and an optional period. Setters and Create methods
 * attach each child by setting its parent to this object. The same members drive the visitor walk,
 * access to properties by name, deletion of children and the XML round trip, and the XML elements
 * must be read back in the order they are written.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    using System.Xml;

    public class InstantiationTimingEventProps : AutosarObject, IInstantiationTimingEventProps
    {
        #region Fields

        /// <summary>
        /// Records whether Period holds a value, because a double has no "unset" state of its own.
        /// </summary>
        private bool _hasPeriod = false;
        private IInstanceEventInCompositionInstanceRef _refinedEventIref = null;
        private IIdentifier _shortLabel = null;
        private IVariationPoint _variationPoint = null;

        /// <summary>
        /// Meaningful only while _hasPeriod is true. Clearing the flag leaves the old number here,
        /// but Period cannot be read until it is set again.
        /// </summary>
        private double _period;

        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Constructors

        public InstantiationTimingEventProps()
            : base()
        {
        }

        public InstantiationTimingEventProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Assigning an object makes this instance its parent. Assigning null only empties the slot
        /// and leaves the previous child's parent unchanged.
        /// </summary>
        public IInstanceEventInCompositionInstanceRef RefinedEventIref
        {
            get
            {
                return _refinedEventIref;
            }
            set
            {
                _refinedEventIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IIdentifier ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                _shortLabel = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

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
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reading before any assignment throws AutosarPropertyValueNotSetException. Assigning a
        /// value also sets HasPeriod.
        /// </summary>
        public double Period
        {
            get
            {
                if (!HasPeriod)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'InstantiationTimingEventProps.Period' failed. A value must be assigned first.");
                }
                return _period;
            }
            set
            {
                _period = value;
                HasPeriod = true;
            }
        }

        public bool HasPeriod
        {
            get
            {
                return _hasPeriod;
            }
            set
            {
                _hasPeriod = value;
            }
        }

        #endregion
        /// <summary>
        /// Searches only the variation point. It returns null when there is no variation point or
        /// when the variation point finds nothing.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] 
        { 
            get
            {
                if (this.VariationPoint != null)
                {
                    return (this.VariationPoint as IAutosarObject)[shortName];
                }
                return null;
            }
        }
        #region Methods

        /// <summary>
        /// Replaces any existing reference with a new factory-made one and attaches it through the
        /// setter. ReadElementsFromXml relies on this method too.
        /// </summary>
        public IInstanceEventInCompositionInstanceRef CreateRefinedEventIref()
        {
            RefinedEventIref = V4xxMain.Factory.CreateInstanceEventInCompositionInstanceRef();
            return RefinedEventIref;
        }

        public IIdentifier CreateShortLabel()
        {
            ShortLabel = V4xxMain.Factory.CreateIdentifier();
            return ShortLabel;
        }

        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visits this object first, then its children in the order refined reference, short label,
        /// variation point, each tagged with its property name as role. Period is a plain value and
        /// is not visited. A deleted object is skipped with all of its children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
            	return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RefinedEventIref != null)
                {
                    (RefinedEventIref as IAutosarObjectBase).AcceptVisitor(visitor, "RefinedEventIref");
                }            
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortLabel != null)
                {
                    (ShortLabel as IAutosarObjectBase).AcceptVisitor(visitor, "ShortLabel");
                }            
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    (this.VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built on first access and cached for all instances. Property descriptors come from three
        /// interface helpers, looked up by name, so those keys must match the names used in
        /// GetPropertyValue and SetPropertyValue.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(InstantiationTimingEventProps));

                    _typeDescriptor.XsdName = "INSTANTIATION-TIMING-EVENT-PROPS";
                    _typeDescriptor.QualifiedName = "InstantiationTimingEventProps";
                    _typeDescriptor.Description = "This meta-class represents the ability to refine a timing event for particular instances of a software component. This approach supports an instance specific timing.";

                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInstantiationTimingEventPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInstantiationRteEventPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IInstantiationRteEventPropsHelper.TypeDescriptor.PropertyDescriptors["RefinedEventIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInstantiationRteEventPropsHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInstantiationTimingEventPropsHelper.TypeDescriptor.PropertyDescriptors["Period"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first. For Period, found is true even when no value is set. The
        /// result is then null, which lets callers tell an unset period apart from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return result;
            }
            else if (propertyName == "RefinedEventIref")
            {
                found = true;
                return RefinedEventIref;
            }
            else if (propertyName == "ShortLabel")
            {
                found = true;
                return ShortLabel;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == "Period")
            {
                found = true;
                if (HasPeriod)
                {
                    return Period;
                }
                return null;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Child properties are assigned with as-casts, so a value of the wrong type clears that
        /// child. Returns false for names unknown here and in the base class.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            else if (propertyName == "RefinedEventIref")
            {
                RefinedEventIref = value as IInstanceEventInCompositionInstanceRef;
                return true;
            }
            else if (propertyName == "ShortLabel")
            {
                ShortLabel = value as IIdentifier;
                return true;
            }
            else if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "Period")
            {
                // A null value removes the period by clearing HasPeriod. Any other value is
                // unboxed, so it must be a boxed double; a boxed int, for example, throws
                // InvalidCastException.
                if (value == null)
                {
                    HasPeriod = false;
                    return true;
                }
                Period = ((double) (value));
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null object first has its own children removed and is marked as deleted. It is
            // then matched by reference against the three child slots in order.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument, each slot is emptied in turn and the method returns after the
            // variation point. The removed objects are neither passed to DeleteChild nor marked as
            // deleted. Period is never touched.
            if ((objectToBeDeleted == null) || (RefinedEventIref == objectToBeDeleted))
            {
                RefinedEventIref = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (ShortLabel == objectToBeDeleted))
            {
                ShortLabel = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }
            // Reached only when a non-null object matches none of the three slots. For example,
            // passing the current ShortLabel skips the first slot, matches the second, clears it
            // and returns before this line.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes elements in a fixed order: refined reference, short label, variation point,
        /// period. Absent children and an unset period produce no element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (RefinedEventIref != null)
            {
                xmlWriter.WriteStartElement("REFINED-EVENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                (RefinedEventIref as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ShortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                (ShortLabel as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasPeriod)
            {
                xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Period));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each element is optional, but they must arrive in the written order. An element that
        /// appears after a later one is not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REFINED-EVENT-IREF"))
            {
                RefinedEventIref = CreateRefinedEventIref();
                (RefinedEventIref as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-LABEL"))
            {
                ShortLabel = CreateShortLabel();
                (ShortLabel as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = CreateVariationPoint();
                (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PERIOD"))
            {
                // An empty PERIOD element sets no value and is simply skipped.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PERIOD");
                    // ReadContentAsDouble parses the text as an XML Schema double, independent of
                    // culture, and moves past the text, so the following Read leaves the element.
                    Period = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
        }

        #endregion
    }
}
