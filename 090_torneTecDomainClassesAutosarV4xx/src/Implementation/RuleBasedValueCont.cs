namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Represents the implementation of the interface 'RuleBasedValueCont'.
    /// </summary>
    public class RuleBasedValueCont
             : AutosarObject, // Base class
               IRuleBasedValueCont // from RuleBasedValueCont
    {
         #region Fields

         /// <summary>
         /// Backing field for property UnitRef.
         /// </summary>
         private IUnitObjectRef _unitRef;

         /// <summary>
         /// Backing field for property SwArraysize.
         /// </summary>
         private IValueList _swArraysize;

         /// <summary>
         /// Backing field for property RuleBasedValues.
         /// </summary>
         private IRuleBasedValueSpecification _ruleBasedValues;
 
         #endregion // Fields

         #region Constructors

         /// <summary>
         /// Initializes a new instance of the <see cref="RuleBasedValueCont"/> class.
         /// </summary>
         public RuleBasedValueCont()
         {
         }
 
         /// <summary>
         /// Initializes a new instance of the <see cref="RuleBasedValueCont"/> class.
         /// </summary>
         /// <param name="parent">The parent object.</param>
         public RuleBasedValueCont(IAutosarObjectBase parent)
             : base(parent)
         {
         }
         #endregion

        #region Properties

        /// <summary>
        /// Gets the reference object UnitRef, creating it on first access.
        /// </summary>
        public IUnitObjectRef UnitRef
        {
            // UnitRef is created on demand and never null, so readers and the visitor can use it
            // without a null check.
            get
            {
                // An empty reference object exists after the first read, so "has a unit" means a
                // non-empty TargetPath, as the XML writer checks.
                if (_unitRef == null)
                {
                    _unitRef = new UnitObjectRef(this);
                }

                return _unitRef;
            }
        }

        /// <summary>
        /// Gets/sets the single instance of SwArraysize associated with this instance.
        /// </summary>
        public IValueList SwArraysize
        {
            get
            {
                return _swArraysize;
            }

            // Setting a child also sets the child's ParentElement to this object, so ancestor
            // lookups from the child reach this container.
            set
            {
                _swArraysize = value;

                // Null is accepted and only clears the slot; the previous child keeps its old
                // ParentElement.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets/sets the single instance of RuleBasedValues associated with this instance.
        /// </summary>
        public IRuleBasedValueSpecification RuleBasedValues
        {
            get
            {
                return _ruleBasedValues;
            }

            set
            {
                _ruleBasedValues = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Gets the AUTOSAR object with the given short name defined in the scope of this collection.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short-name lookups go only into the rule-based values; without them nothing in
                // this scope is named and the result is null.
                if (RuleBasedValues != null)
                {
                    return RuleBasedValues[shortName];
                }
                
                return null;
            }
        }

        #region Methods

        /// <summary>
        /// Creates a new value of type 'ValueList' that can be set into property
        /// 'SwArraysize' of this instance.
        /// </summary>
        public IValueList CreateSwArraysize()
        {
            // The new instance replaces any current value through the setter, so it is parented to
            // this object before it is returned.
            this.SwArraysize = V4xxMain.Factory.CreateValueList();
            return this.SwArraysize;
        }

        /// <summary>
        /// Creates a new value of type 'RuleBasedValueSpecification' that can be set into property
        /// 'RuleBasedValues' of this instance.
        /// </summary>
        public IRuleBasedValueSpecification CreateRuleBasedValues()
        {
            this.RuleBasedValues = V4xxMain.Factory.CreateRuleBasedValueSpecification();
            return this.RuleBasedValues;
        }
        #endregion

        #region IAutosarObject Members
        /// <summary>
        /// Implementation of IAutosarObject.AcceptVisitor().
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and everything below them are hidden from visitors.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before the children and lowered after, so each child is checked
            // against MaxLevel one level deeper than this object.
            visitor.CurrentLevel++;

            // Each child repeats the depth check, so a MaxLevel equal to this object's level
            // visits this object but none of its children.
            if (visitor.CurrentLevel <= visitor.MaxLevel && UnitRef != null)
            {
                UnitRef.AcceptVisitor(visitor, "UnitRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwArraysize != null)
            {
                this.SwArraysize.AcceptVisitor(visitor, "SwArraysize");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RuleBasedValues != null)
            {
                this.RuleBasedValues.AcceptVisitor(visitor, "RuleBasedValues");
            }

            // This must balance the increment above, or sibling objects visited later would see a
            // wrong depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IAutosarObject Reflection
        /// <summary>
        /// Backing field for the type descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Implementation of IAutosarObject.TypeDescriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and then shared by all instances,
                // and the lazy check takes no lock.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RuleBasedValueCont));
                    _typeDescriptor.XsdName = @"RULE-BASED-VALUE-CONT";
                    _typeDescriptor.QualifiedName = @"RuleBasedValueCont";
                    _typeDescriptor.Description = @"This represents the values of a compound primitive (CURVE, MAP, CUBOID, CUBE_4, CUBE_5, VAL_BLK) or an array.";
                    // The descriptor chain lets generic code find inherited properties through the
                    // base descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRuleBasedValueContHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IRuleBasedValueContHelper.TypeDescriptor.PropertyDescriptors["UnitRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRuleBasedValueContHelper.TypeDescriptor.PropertyDescriptors["SwArraysize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRuleBasedValueContHelper.TypeDescriptor.PropertyDescriptors["RuleBasedValues"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Implementation of IAutosarObject.GetTypeDescriptor().
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property by reflection.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Test base classes including considering other propertynames case-insensitive.
            object value = base.GetPropertyValue(propertyName, ref found);
            // Base-class properties take precedence, so a name known to the base never reaches the
            // checks below.
            if (found)
            {
                return value;
            }

            // Names below are compared case-sensitively with ordinal string equality.
            if (propertyName == @"UnitRef")
            {
                found = true;
                return this.UnitRef;
            }

            if (propertyName == @"SwArraysize")
            {
                found = true;
                return this.SwArraysize;
            }

            if (propertyName == @"RuleBasedValues")
            {
                found = true;
                return this.RuleBasedValues;
            }

            // found is reset here, so a caller can tell a missing property from a property whose
            // value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property by reflection.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // UnitRef can only be changed through its reference object, so a reflective write is
            // rejected with an exception instead of returning false.
            if (propertyName == @"UnitRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RuleBasedValueCont.UnitRef' is readonly.");
            }

            if (propertyName == @"SwArraysize")
            {
                // A value of the wrong type becomes null through the "as" cast and clears the
                // property without an error.
                this.SwArraysize = value as IValueList;
                return true;
            }

            if (propertyName == @"RuleBasedValues")
            {
                this.RuleBasedValues = value as IRuleBasedValueSpecification;
                return true;
            }
            return false;
        }
        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Implementation of IAutosarObjectBase.DeleteChild().
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first deletes its own subtree and is then flagged, so visitors skip it
                // even if it is still referenced elsewhere.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Children are matched by reference identity; only one slot is cleared per call.
            if (objectToBeDeleted == null || this.SwArraysize == objectToBeDeleted)
            {
                this.SwArraysize = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.RuleBasedValues == objectToBeDeleted)
            {
                this.RuleBasedValues = null;
                return;
            }

            // An object that is not held in either slot is rejected after it has already been
            // flagged as deleted.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Implementation of the IXmlFormat.WriteElementsAsXml method.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, and this order must match the order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // An unset or empty reference writes no UNIT-REF element rather than an empty one.
            if (UnitRef != null && !string.IsNullOrEmpty(UnitRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"UNIT-REF", XmlFormatHelpers.ArNamespaceUrl);
                UnitRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SwArraysize != null)
            {
                xmlWriter.WriteStartElement(@"SW-ARRAYSIZE", XmlFormatHelpers.ArNamespaceUrl);
                this.SwArraysize.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.RuleBasedValues != null)
            {
                xmlWriter.WriteStartElement(@"RULE-BASED-VALUES", XmlFormatHelpers.ArNamespaceUrl);
                this.RuleBasedValues.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Implementation of the IXmlFormat.ReadFromXml method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The reader is positioned past the base elements; each optional child is consumed
            // only if it is the current element, so the order is fixed to UNIT-REF, SW-ARRAYSIZE,
            // RULE-BASED-VALUES.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"UNIT-REF")
            {
                UnitRef.ReadFromXml(xmlReader);
                // This moves past the element that was just read, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SW-ARRAYSIZE")
            {
                // A new child replaces any existing one, so reading into a filled object
                // overwrites it instead of merging.
                this.SwArraysize = CreateSwArraysize();
                this.SwArraysize.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"RULE-BASED-VALUES")
            {
                this.RuleBasedValues = CreateRuleBasedValues();
                this.RuleBasedValues.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
