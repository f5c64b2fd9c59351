namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq.Expressions;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class EcucMultilineStringParamDefConditional : AutosarObject, IEcucAbstractStringParamDefContent, IEcucMultilineStringParamDefConditional, IHasVariationPoint, IEcucMultilineStringParamDefContent
    {
        #region Fields

        /// <summary>
        /// Owned child; the DefaultValue setter makes this object its parent, and DeleteChild
        /// clears it.
        /// </summary>
        private IVerbatimString _defaultValue;
        /// <summary>
        /// Kept as the raw XML text, not as a number, so a value that fails the positive-integer
        /// check is still stored and written back unchanged.
        /// </summary>
        private string _maxLength;
        private string _minLength;
        /// <summary>
        /// Stored and written as given; nothing here checks that the text is a valid pattern.
        /// </summary>
        private string _regularExpression;
        /// <summary>
        /// Owned child, like the default value; a name lookup on this object is passed on to it.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Local reference field to the type descriptor of this meta-class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor without parent.
        /// </summary>
        public EcucMultilineStringParamDefConditional()
            : base()
        {
            // Generated code, implementation not required
        }

        /// <summary>
        /// Constructor with parent.
        /// </summary>
        /// <param name="parent">Parent object to be used.</param>
        /// <exception cref="InvalidOperationException">
        /// The type of this object must be compatible to the type of the parent object.
        /// </exception>
        public EcucMultilineStringParamDefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
            // Generated code, implementation not required
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets reference to the AUTOSAR property described by the implemented interface property 'DefaultValue'.
        /// </summary>
        /// <value>Reference object.</value>
        public IVerbatimString DefaultValue
        {
            get
            {
                return _defaultValue; // Generated code
            }

            set
            {
                // The field is set before the parent link, so a null value simply detaches the
                // child without touching the old object's ParentElement.
                _defaultValue = value; // Generated code

                if (value != null)
                {
                    // Re-parenting lets the child find this object as its ancestor, for example
                    // when it reports validation messages.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets a corresponding AUTOSAR XML value for the implemented interface property 'MaxLength'.
        /// </summary>
        /// <value>The current value that shall be set or was read.</value>
        public string MaxLength
        {
            get
            {
                return _maxLength; // Generated code
            }

            set
            {
                // A failed check only submits a validator message; the value is still stored, so
                // reading a file never fails on a malformed length.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "MaxLength",
                            value));
                }

                // Stored even when invalid, so the XML writer reproduces the input text exactly.
                _maxLength = value; // Generated code
            }
        }

        /// <summary>
        /// Gets or sets a corresponding AUTOSAR XML value for the implemented interface property 'MinLength'.
        /// </summary>
        /// <value>The current value that shall be set or was read.</value>
        public string MinLength
        {
            get
            {
                return _minLength; // Generated code
            }

            set
            {
                // Same rule as MaxLength: a failed check gets reported but does not reject the
                // value.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "MinLength",
                            value));
                }

                // Nothing compares MinLength with MaxLength; a minimum above the maximum is
                // accepted.
                _minLength = value; // Generated code
            }
        }

        /// <summary>
        /// Gets or sets a corresponding AUTOSAR XML value for the implemented interface property 'RegularExpression'.
        /// </summary>
        /// <value>The current value that shall be set or was read.</value>
        public string RegularExpression
        {
            get
            {
                return _regularExpression; // Generated code
            }

            set
            {
                _regularExpression = value; // Generated code
            }
        }

        /// <summary>
        /// Gets or sets reference to the AUTOSAR property described by the implemented interface property 'VariationPoint'.
        /// </summary>
        /// <value>Reference object.</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint; // Generated code
            }

            set
            {
                _variationPoint = value; // Generated code

                if (value != null)
                {
                    // Makes this object the parent of the variation point, as for DefaultValue.
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Serves as intelligent accessor to direct children objects. Allows to access these objects using
        /// an <c>ArPackage.ShortName</c> as search criterion.
        /// </summary>
        /// <param name="shortName">ShortName of the direct child object to be returned.</param>
        /// <value>
        /// Returns the direct child object that fits to the <c>shortName</c> parameter.
        /// </value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // For property 'DefaultValue' VerbatimString does not implement IReferrable.
#pragma warning disable SA1131
                if (VariationPoint != null)
#pragma warning restore SA1131
                {
                    // Only the variation point can resolve a short name; this returns whatever it
                    // finds, null included.
                    return VariationPoint[shortName];
                }

                // With no variation point, no short name resolves here.
                return null;
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="VerbatimString"/> meta-class and 
        /// assigns it to the <see cref="DefaultValue"/> property.
        /// </summary>
        /// <returns>Returns the created element.</returns>
        public IVerbatimString CreateDefaultValue()
        {
            // Goes through the setter, so the new child is parented to this object and any
            // previous default value is replaced.
            this.DefaultValue = V4xxMain.Factory.CreateVerbatimString();

            return this.DefaultValue;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="VariationPoint"/> meta-class and 
        /// assigns it to the <see cref="VariationPoint"/> property.
        /// </summary>
        /// <returns>Returns the created element.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point; the old one is not marked deleted.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return this.VariationPoint;
        }

        /// <summary>
        /// Allows handling different types of classes in common algorithms.
        /// </summary>
        /// <param name="visitor">
        /// Visitor to be called for this object.
        /// </param>
        /// <param name="role">
        /// Role under which this object shall be handled.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Skip object if it has been deleted by executing an transaction cycle.
            if (this.IsDeleted)
            {
                // A deleted object and its children are skipped and not visited at all.
                return;
            }

            // This object is visited before its children (pre-order).
            visitor.Visit(this, role);

            // The level goes up before the children are visited, so MaxLevel limits depth; with
            // MaxLevel 0 only this object is visited.
            visitor.CurrentLevel++;

            // The depth check is repeated for each child so every child sees the same level.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DefaultValue != null)

                {

                    DefaultValue.AcceptVisitor(visitor, "DefaultValue");

                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
#pragma warning disable SA1131
                if (VariationPoint != null)
#pragma warning restore SA1131
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // Restores the level for the caller's next sibling; an exception thrown by a child
            // leaves it raised.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets a descriptor providing details about this object instance.
        /// </summary>
        /// <value>The descriptor.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access and cached for the process; two threads reaching it
                // at once may each build one, and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucMultilineStringParamDefConditional));
                    _typeDescriptor.XsdName = "ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "EcucMultilineStringParamDefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The interface descriptors are added in this order, and some readers of the
                    // descriptor may depend on that order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucMultilineStringParamDefContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucMultilineStringParamDefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are shared from the interface helper's descriptor, not
                    // copied, so the metadata stays the same across realizations.
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["MaxLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["MinLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["RegularExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor; // Generated code
            }
        }

        /// <summary>
        /// Returns the type descriptor of the meta-class.
        /// </summary>
        /// <returns>Returns the type descriptor from static property <see cref="TypeDescriptor"/>.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor; // Generated code
        }

        /// <summary>
        /// Gets the value of a given property.
        /// </summary>
        /// <param name="propertyName">Name of the property to be returned.</param>
        /// <param name="found">Only used to avoid unnecessary CASE analysis within called function.</param>
        /// <returns>Returns the value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties come first, so a base property with the same name hides any case
            // below.
            var baseResult = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return baseResult;
            }

            switch (propertyName)
            {
                case "DefaultValue":
                    found = true;
                    return DefaultValue; // Generated code
                case "MaxLength":
                    found = true;
                    return MaxLength; // Generated code
                case "MinLength":
                    found = true;
                    return MinLength; // Generated code
                case "RegularExpression":
                    found = true;
                    return RegularExpression; // Generated code
                case "VariationPoint":
                    found = true;
                    return VariationPoint; // Generated code
            }

            // Unknown names report found as false instead of throwing.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a value of a given property.
        /// </summary>
        /// <param name="propertyName">Name of the property to be assigned.</param>
        /// <param name="value">Value to be assigned.</param>
        /// <returns>Returns true if assignment was successful. Otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets the first chance to take the name; only when it declines does the
            // switch below handle it.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "DefaultValue":
                    // The as casts mean a value of the wrong type becomes null and still returns
                    // true, which clears the property.
                    DefaultValue = value as IVerbatimString;
                    return true;
                case "MaxLength":
                    // Goes through the setter, so the positive-integer check and its message still
                    // apply.
                    MaxLength = value as string;
                    return true;
                case "MinLength":
                    MinLength = value as string;
                    return true;
                case "RegularExpression":
                    RegularExpression = value as string;
                    return true;
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes an object from its parent.
        /// </summary>
        /// <remarks>The implementation class deletes an object by looking for it in all of its children collection
        /// properties and other relations. The latter exist for non-containment relations and realize them through a
        /// non-owned field within the private data model.</remarks>
        /// <param name="objectToBeDeleted">Object to be deleted.</param>
        /// <exception cref="ArgumentOutOfRangeException">Thrown, if object to be deleted is not a child of this.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Deleting a child with null first clears the whole subtree below it, then marks
                // it deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument means "clear everything", so the check for null is repeated in each
            // branch.
            if (objectToBeDeleted == null || this.DefaultValue == objectToBeDeleted)
            {
                // With a null argument this returns right after clearing DefaultValue, so
                // VariationPoint is left set.
                this.DefaultValue = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            // Reached only for a non-null object that is neither child, after it has already been
            // marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// This method is called from within the <see cref="AutosarXmlWriter"/> class to write an instance of this meta-model class as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used by the AutosarXmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements have to be written first, because the XML format expects the child
            // elements in a fixed order; the reader below expects the same order.
            base.WriteElementsAsXml(xmlWriter);

            if (DefaultValue != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                this.DefaultValue.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The field is checked, not the getter, and an empty string is still written as an
            // empty element.
            if (_maxLength != null)
            {
                xmlWriter.WriteStartElement("MAX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxLength);
                xmlWriter.WriteEndElement();
            }

            if (_minLength != null)
            {
                xmlWriter.WriteStartElement("MIN-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinLength);
                xmlWriter.WriteEndElement();
            }

            if (_regularExpression != null)
            {
                xmlWriter.WriteStartElement("REGULAR-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RegularExpression);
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
        /// This method is called from within the <see cref="AutosarXmlReader"/> class to read the contents of an element until its end tag.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used by the AutosarXmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The reader consumes elements in the order the writer emits them; an element that is
            // out of order is not matched and gets left for the caller.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
            {
                // CreateDefaultValue already assigns the property; this second assignment just
                // sets the same object again.
                DefaultValue = CreateDefaultValue();

                DefaultValue.ReadFromXml(xmlReader);

                // Moves past the end of the child element so the reader stands on the next
                // sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-LENGTH")
            {
                // An empty element such as <MAX-LENGTH/> leaves MaxLength unchanged, because there
                // is no text node to read.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-LENGTH");
                    // ReadContentAsString leaves the reader on the end tag, and the Read below
                    // then steps past it.
                    MaxLength = xmlReader.ReadContentAsString();
                }

                // Needed in both cases: it moves past either the end tag or the empty element
                // itself.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-LENGTH");
                    MinLength = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REGULAR-EXPRESSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REGULAR-EXPRESSION");
                    RegularExpression = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = CreateVariationPoint();

                VariationPoint.ReadFromXml(xmlReader);

                xmlReader.Read();
            }
        }

        #endregion
    }
}
