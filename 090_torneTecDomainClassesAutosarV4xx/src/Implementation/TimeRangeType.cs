namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
    /// Implementation of TimeRangeType interface.
    /// </summary>
    public class TimeRangeType : AutosarObject, ITimeRangeType
    {
        #region Fields

        /// <summary>
        /// Holds either an absolute or a relative tolerance; the two typed properties below are
        /// views of this single field.
        /// </summary>
        private ITimeRangeType_Tolerance _tolerance;
        private double _value;
        /// <summary>
        /// Separates an unset Value from one set to 0.0, since a double has no null state.
        /// </summary>
        private bool _hasValue;

        /// <summary>
        /// The type descriptor with information how this AUTOSAR object type
        /// is handled within the meta model.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRangeType"/> class.
        /// </summary>
        public TimeRangeType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRangeType"/> class.
        /// </summary>
        /// <param name="parent"> Reference to the object which contains this
        /// object, can be <c>null</c> if the object has no parent.</param>
        public TimeRangeType(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region ITimeRangeType members

        /// <summary>
        /// Gets or sets the tolerance concept, i.e. a specification of the individual tolerance applied to this entity (e.g. ErrorDetectionTime or ErrorRecoveryTimeout). If this role is taken by a specialization of the TimeRangeType, the role will be redefined (subsetted) in an xor-context in order to constrain the possibility of specifying individual tolerances to entities where this is required (e.g. calibratableTimeRange). This is not considered here concerning the ability to define a desired restriction of Tolerance to AbsoluteTolerance or RelativeTolerance. In this context the < xor > constraint specified below supersedes any subsetting constraints of the Tolerance role of the derived metaclasses, because it would not make sense to demand for Consistency of the tolerance if, for example, a concrete ErrorDetectionTime does not require an individual tolerance at all.
        /// </summary>
        /// <remarks>
        /// This object will be owned by this instance. See: <see cref="IAutosarObjectBase.Parent"/>.
        /// </remarks>
        public ITimeRangeType_Tolerance Tolerance
        {
            get => _tolerance;

            set
            {
                _tolerance = value;
                if (value != null)
                {
                    // Set parent appropriately when assigning a non-null value.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="AbsoluteTolerance"/> concept. Convenience method
        /// for handling with choice elements which expose the individual choices
        /// through multiple typed properties.
        /// </summary>
        public IAbsoluteTolerance AbsoluteTolerance
        {
            get => this.Tolerance as IAbsoluteTolerance;

            // Assigning either typed property replaces whatever tolerance was there, so at most
            // one kind is ever stored.
            set => this.Tolerance = value;
        }

        /// <summary>
        /// Gets or sets the <see cref="RelativeTolerance"/> concept. Convenience method
        /// for handling with choice elements which expose the individual choices
        /// through multiple typed properties.
        /// </summary>
        public IRelativeTolerance RelativeTolerance
        {
            // Returns null when the stored tolerance is the absolute kind, and the reverse holds
            // for AbsoluteTolerance.
            get => this.Tolerance as IRelativeTolerance;

            set => this.Tolerance = value;
        }

        /// <summary>
        /// Gets or sets defines the time range. Upper and lower tolerances may be considered by the signed attribute.
        /// </summary>
        public double Value
        {
            get
            {
                // Reading an unset value throws instead of returning 0.0; check HasValue first.
                if (!HasValue)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimeRangeType.Value' failed. A value must be assigned first.");
                }

                return _value;
            }

            set
            {
                _value = value;
                // Autoset HasValue flag appropriately.
                HasValue = true;
            }
        }

        /// <summary>
        /// Gets or sets if the optional property <c>Value</c> has been set.
        /// Property 'Value' is of primitive built-in type. Since primitive built-in types cannot
        /// be handled using reference semantics, it's not possible to distinguish unset properties
        /// from properties setted with default values. Since the AUTOSAR XSD contains some
        /// non-mandatory primitive types (and given the nature that this class framework
        /// allow comparisions based on property values) this is an essential distinguishment,
        /// thus the 'HasValue' concept.
        /// </summary>
        public bool HasValue
        {
            get => _hasValue;

            // Setting HasValue to false leaves the old number stored; it becomes readable again
            // only if the flag is set back to true.
            set => _hasValue = value;
        }

        #endregion

        #region ITimeRangeType methods

        /// <summary>
        /// Creates a <see cref="IAbsoluteTolerance"/> and assignes it to the <see cref="Tolerance"/> property.
        /// </summary>
        /// <returns>Returns the new created object.</returns>
        public IAbsoluteTolerance CreateToleranceAsAbsoluteTolerance()
        {
            IAbsoluteTolerance obj = V4xxMain.Factory.CreateAbsoluteTolerance();
            // Replaces any existing tolerance, including a relative one.
            this.Tolerance = obj;
            return obj;
        }

        /// <summary>
        /// Creates a <see cref="IRelativeTolerance"/> and assignes it to the <see cref="Tolerance"/> property.
        /// </summary>
        /// <returns>Returns the new created object.</returns>
        public IRelativeTolerance CreateToleranceAsRelativeTolerance()
        {
            IRelativeTolerance obj = V4xxMain.Factory.CreateRelativeTolerance();
            // Replaces any existing tolerance, including an absolute one.
            this.Tolerance = obj;
            return obj;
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
            if (IsDeleted)
            {
                // Invalidated, do not access.
                return;
            }

            visitor.Visit(this, role);

            // Depth is raised around child traversal only; Value is a primitive and is not
            // visited.
            visitor.CurrentLevel++;

            // Traverse sub-elements.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Tolerance != null)
            {
                this.Tolerance.AcceptVisitor(visitor, "Tolerance");
            }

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
                // Lazily built and cached without locking, as in the other descriptor properties.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor =
                        new TypeDescriptor(typeof(TimeRangeType))
                        {
                            XsdName = "TIME-RANGE-TYPE",
                            QualifiedName = "TimeRangeType",
                            Description = "The timeRange can be specified with the value attribute. Optionally a tolerance " +
"can be defined.",
                            BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor,
                            LifeCycleStatus = "valid",
                        };

                    // Add descriptors of implemented interface as well.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeRangeTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Add by base interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(ITimeRangeTypeHelper.TypeDescriptor.PropertyDescriptors["Tolerance"]);
                    // Property descriptors are listed in XSD order: Tolerance, then Value.
                    _typeDescriptor.PropertyDescriptors.Add(ITimeRangeTypeHelper.TypeDescriptor.PropertyDescriptors["Value"]);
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
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "Tolerance":
                    found = true;
                    return this.Tolerance;

                case "Value":
                    found = true;
                    // An unset value yields null here rather than the exception the Value getter
                    // would throw.
                    if (this.HasValue)
                        return this.Value;
                    else
                        return null;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.SetPropertyValue"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Tolerance":
                    // A value of another type is cast to null and silently clears the tolerance.
                    this.Tolerance = (value as ITimeRangeType_Tolerance);
                    return true;

                case "Value":
                    if (value == null)
                    {
                        // Null unsets the value; any non-null value must be a boxed double, or the
                        // cast throws, so a boxed int or float fails.
                        this.HasValue = false;
                    }
                    else
                    {
                        this.Value = (double)value;
                    }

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
            if (objectToBeDeleted != null)
            {
                // Remove all references (also from child hierarchy).
                objectToBeDeleted.DeleteChild(null);

                // Mark object as deleted in order to generate exception upon any further access.
                objectToBeDeleted.IsDeleted = true;
            }

            // Compare given instance witch child instances values set.
            if (objectToBeDeleted == null ||
                this.Tolerance == objectToBeDeleted)
            {
                // A null argument clears the tolerance as well, matching the delete-all meaning.
                this.Tolerance = null;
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
            if (this.Tolerance != null)
            {
                xmlWriter.WriteStartElement("TOLERANCE", XmlFormatHelpers.ArNamespaceUrl);
                // Matches the concrete classes, not the interfaces; a tolerance implemented by
                // another class writes an empty TOLERANCE element.
                if (this.Tolerance is AbsoluteTolerance)
                {
                    xmlWriter.WriteStartElement("ABSOLUTE-TOLERANCE", XmlFormatHelpers.ArNamespaceUrl);
                    this.Tolerance.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (this.Tolerance is RelativeTolerance)
                {
                    xmlWriter.WriteStartElement("RELATIVE-TOLERANCE", XmlFormatHelpers.ArNamespaceUrl);
                    this.Tolerance.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                // Closes TOLERANCE, which wraps the choice element chosen above.
                xmlWriter.WriteEndElement();
            }

            // Value is written after Tolerance to keep the XSD order, and only when set, so an
            // unset value does not appear as 0.
            if (this.HasValue)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // Converted through the shared helper so the text uses the formatting used for
                // reading back.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Value));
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

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "TOLERANCE")
            {
                // An empty TOLERANCE element sets no tolerance and is only skipped by the Read
                // below.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName == "ABSOLUTE-TOLERANCE")
                    {
                        // The create method already assigns the property; the assignment repeats
                        // it.
                        this.Tolerance = this.CreateToleranceAsAbsoluteTolerance();
                        this.Tolerance.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Checked after the absolute case, so if both appear the relative one replaces
                    // the absolute one.
                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.LocalName == "RELATIVE-TOLERANCE")
                    {
                        this.Tolerance = this.CreateToleranceAsRelativeTolerance();
                        this.Tolerance.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Anything else left inside TOLERANCE, for example an unknown choice element,
                    // goes to the shared handler for unexpected nodes.
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                        xmlReader.LocalName != "TOLERANCE")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TOLERANCE");
                    }
                }

                // Moves past the end of TOLERANCE, or past the empty element itself.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The content must be a text node; ReadContentAsDouble then uses XML number
                    // rules, so a value such as 1,5 throws.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VALUE");
                    this.Value = xmlReader.ReadContentAsDouble();
                }

                // After ReadContentAsDouble the reader sits on the end tag; this Read moves past
                // it. An empty VALUE element leaves HasValue unchanged.
                xmlReader.Read();
            }

        }

        #endregion
    }
}
