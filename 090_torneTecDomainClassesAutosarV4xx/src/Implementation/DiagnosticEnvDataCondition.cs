namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using directives

    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion


    /// <summary>
    /// A DiagnosticEnvDataCondition is an atomic condition that compares the
    /// current value of the referenced DiagnosticDataElement with a constant
    /// value defined by the ValueSpecification. All compareTypes are supported.
    /// </summary>
    public class DiagnosticEnvDataCondition : AutosarObject, IDiagnosticEnvCompareCondition, IDiagnosticEnvConditionFormulaPart, IDiagnosticEnvDataCondition, IDiagnosticEnvConditionFormula_Part
    {
        #region Fields

        private DiagnosticCompareTypeEnum _compareType;
        /// <summary>
        /// Tracks whether CompareType was assigned, because an enum field always holds some value.
        /// </summary>
        private bool _hasCompareType;
        private IDiagnosticEnvDataCondition_CompareValue _compareValue;
        private IDiagnosticDataElementObjectRef _dataElementRef;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public DiagnosticEnvDataCondition()
        {
        }

        /// <summary>
        /// The parent given here becomes this object's parent element.
        /// </summary>
        public DiagnosticEnvDataCondition(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion


        #region IDiagnosticEnvCompareCondition member

        public DiagnosticCompareTypeEnum CompareType
        {
            get
            {
                // Reading CompareType before any value is assigned throws. Check HasCompareType
                // first.
                if (!HasCompareType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEnvDataCondition.CompareType' failed. A value must be assigned first.");
                }
                return _compareType;
            }
            set
            {
                _compareType = value;
                // Any assignment, including the enum's default value, marks the property as set.
                HasCompareType = true;
            }
        }

        public bool HasCompareType
        {
            get
            {
                return _hasCompareType;
            }
            set
            {
                // Clearing the flag hides the stored value without resetting it.
                _hasCompareType = value;
            }
        }

        #endregion


        #region IDiagnosticEnvDataCondition member

        public IDiagnosticEnvDataCondition_CompareValue CompareValue
        {
            get
            {
                return _compareValue;
            }
            set
            {
                _compareValue = value;
                // Assigning a value makes this condition its parent. Assigning null only clears
                // the field; the object that was held before keeps its parent link.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
                }
            }
        }

        /// <summary>
        /// All typed views below share the single CompareValue slot. A getter returns null when the
        /// current value is of another kind. A setter replaces whatever is held, whatever its kind,
        /// and setting null clears the slot.
        /// </summary>
        public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
        {
            get
            {
                return CompareValue as IApplicationAssocMapValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
        {
            get
            {
                return CompareValue as IApplicationRuleBasedValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        public IApplicationValueSpecification ApplicationValueSpecification
        {
            get
            {
                return CompareValue as IApplicationValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        public IArrayValueSpecification ArrayValueSpecification
        {
            get
            {
                return CompareValue as IArrayValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
        {
            get
            {
                return CompareValue as ICompositeRuleBasedValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        public IConstantReference ConstantReference
        {
            get
            {
                return CompareValue as IConstantReference;
            }
            set
            {
                CompareValue = value;
            }
        }

        public INotAvailableValueSpecification NotAvailableValueSpecification
        {
            get
            {
                return CompareValue as INotAvailableValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
        {
            get
            {
                return CompareValue as INumericalRuleBasedValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        public INumericalValueSpecification NumericalValueSpecification
        {
            get
            {
                return CompareValue as INumericalValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        public IRecordValueSpecification RecordValueSpecification
        {
            get
            {
                return CompareValue as IRecordValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        public IReferenceValueSpecification ReferenceValueSpecification
        {
            get
            {
                return CompareValue as IReferenceValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        public ITextValueSpecification TextValueSpecification
        {
            get
            {
                return CompareValue as ITextValueSpecification;
            }
            set
            {
                CompareValue = value;
            }
        }

        public IDiagnosticDataElementObjectRef DataElementRef
        {
            get
            {
                // The reference is created lazily with this condition as its parent. The same
                // instance is then kept for the life of the object. SetPropertyValue refuses to
                // replace it, so callers change its target instead of swapping the object.
                if (_dataElementRef == null)
                {
                    _dataElementRef = new DiagnosticDataElementObjectRef(this);
                }
                return _dataElementRef;
            }
        }

        #endregion


        #region Overloaded methods

        /// <summary>
        /// Returns an object by its name. The object can be a direct child or a deep child.
        /// </summary>
        /// <param name="shortName">The short name of the object to return.</param>
        /// <returns>The direct or deep child or null, if no object with the given name
        /// could be found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup by short name searches only beneath CompareValue. The data element
                // reference is not searched.
                if (CompareValue != null)
                {
                    return ((IAutosarObject)CompareValue)[shortName];
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a new object of type ApplicationAssocMapValueSpecification and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type ApplicationAssocMapValueSpecification.</returns>
        public IApplicationAssocMapValueSpecification CreateCompareValueAsApplicationAssocMapValueSpecification()
        {
            // Creating the value through the factory and assigning it sets this condition as its
            // parent. The new object replaces any previous compare value.
            IApplicationAssocMapValueSpecification ret = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Creates a new object of type ApplicationRuleBasedValueSpecification and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type ApplicationRuleBasedValueSpecification.</returns>
        public IApplicationRuleBasedValueSpecification CreateCompareValueAsApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification ret = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Creates a new object of type ApplicationValueSpecification and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type ApplicationValueSpecification.</returns>
        public IApplicationValueSpecification CreateCompareValueAsApplicationValueSpecification()
        {
            IApplicationValueSpecification ret = V4xxMain.Factory.CreateApplicationValueSpecification();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Creates a new object of type ArrayValueSpecification and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type ArrayValueSpecification.</returns>
        public IArrayValueSpecification CreateCompareValueAsArrayValueSpecification()
        {
            IArrayValueSpecification ret = V4xxMain.Factory.CreateArrayValueSpecification();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Creates a new object of type CompositeRuleBasedValueSpecification and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type CompositeRuleBasedValueSpecification.</returns>
        public ICompositeRuleBasedValueSpecification CreateCompareValueAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification ret = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Creates a new object of type ConstantReference and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type ConstantReference.</returns>
        public IConstantReference CreateCompareValueAsConstantReference()
        {
            IConstantReference ret = V4xxMain.Factory.CreateConstantReference();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Creates a new object of type NotAvailableValueSpecification and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type NotAvailableValueSpecification.</returns>
        public INotAvailableValueSpecification CreateCompareValueAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification ret = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Creates a new object of type NumericalRuleBasedValueSpecification and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type NumericalRuleBasedValueSpecification.</returns>
        public INumericalRuleBasedValueSpecification CreateCompareValueAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification ret = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Creates a new object of type NumericalValueSpecification and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type NumericalValueSpecification.</returns>
        public INumericalValueSpecification CreateCompareValueAsNumericalValueSpecification()
        {
            INumericalValueSpecification ret = V4xxMain.Factory.CreateNumericalValueSpecification();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Creates a new object of type RecordValueSpecification and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type RecordValueSpecification.</returns>
        public IRecordValueSpecification CreateCompareValueAsRecordValueSpecification()
        {
            IRecordValueSpecification ret = V4xxMain.Factory.CreateRecordValueSpecification();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Creates a new object of type ReferenceValueSpecification and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type ReferenceValueSpecification.</returns>
        public IReferenceValueSpecification CreateCompareValueAsReferenceValueSpecification()
        {
            IReferenceValueSpecification ret = V4xxMain.Factory.CreateReferenceValueSpecification();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Creates a new object of type TextValueSpecification and assigns 
        /// it to the CompareValue property.
        /// </summary>
        /// <returns>The new object of type TextValueSpecification.</returns>
        public ITextValueSpecification CreateCompareValueAsTextValueSpecification()
        {
            ITextValueSpecification ret = V4xxMain.Factory.CreateTextValueSpecification();
            CompareValue = ret;
            return ret;
        }

        /// <summary>
        /// Accepts a visitor object that implements the IVisitor interface.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The name of the role that the current object plays in
        /// the containing object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped. The visitor never sees it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<DiagnosticEnvDataCondition>(this, role);

            // The level is raised before the children are visited, so MaxLevel limits how deep the
            // visit goes. The decrement below restores it for the caller's siblings.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (CompareValue != null))
            {
                ((IAutosarObjectBase)CompareValue).AcceptVisitor(visitor, "CompareValue");
            }
            // DataElementRef is never null here, so this child is visited whenever the level limit
            // allows.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DataElementRef != null))
            {
                ((IAutosarObjectBase)DataElementRef).AcceptVisitor(visitor, "DataElementRef");
            }
            visitor.CurrentLevel--;
        }

        #region IAutosarObjectBase overrides

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then shared by all instances. Its
                // property descriptors are taken from the interface helpers, so the property names
                // match what GetPropertyValue and SetPropertyValue accept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEnvDataCondition));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-ENV-DATA-CONDITION";
                    _typeDescriptor.QualifiedName = "DiagnosticEnvDataCondition";
                    _typeDescriptor.Description = "A DiagnosticEnvDataCondition is an atomic condition that compares the current value of the referenced DiagnosticDataElement with a constant value defined by the ValueSpecification. All compareTypes are supported.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvDataConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvCompareConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvCompareConditionHelper.TypeDescriptor.PropertyDescriptors["CompareType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvDataConditionHelper.TypeDescriptor.PropertyDescriptors["CompareValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvDataConditionHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor which defines the type of the current 
        /// Autosar object.
        /// </summary>
        /// <returns>The type descriptor of the current Autosar object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of the property, which is specified by the property name.
        /// </summary>
        /// <param name="propertyName">The name of the property to query.</param>
        /// <param name="found">On return, the parameter was set to true, if  
        /// the given property was found, otherwise it was set to false.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first. A name defined in the base class therefore
            // never reaches the checks below.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
            }
            if (propertyName == "CompareType")
            {
                found = true;
                // An unset CompareType is reported as null rather than through the throwing
                // getter.
                if (HasCompareType)
                {
                    return CompareType;
                }
                return null;
            }
            if (propertyName == "CompareValue")
            {
                found = true;
                return CompareValue;
            }
            if (propertyName == "DataElementRef")
            {
                found = true;
                return DataElementRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified value to the property, which is specified by the 
        /// property name.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The new property value.</param>
        /// <returns>True, if the specified value could be set to the property, 
        /// otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "CompareType")
            {
                // Null clears the flag only. The stored enum value is kept but cannot be read
                // until a new value is assigned.
                if (value == null)
                {
                    HasCompareType = false;
                    return true;
                }
                CompareType = (DiagnosticCompareTypeEnum)value;
                return true;
            }
            if (propertyName == "CompareValue")
            {
                // A value that does not implement the compare-value interface is stored as null
                // and still counts as set.
                CompareValue = value as IDiagnosticEnvDataCondition_CompareValue;
                return true;
            }
            if (propertyName == "DataElementRef")
            {
                // The reference object itself cannot be replaced. This throws instead of returning
                // false, so callers cannot mistake it for an unknown property.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEnvDataCondition.DataElementRef' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// Deletes the given object. The parent of the current object is responsible to
        /// process this request. If the given argument is null, the parent object
        /// simply deletes all children, which are marked as deleted.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own children are cleared and the object is marked deleted before the
            // ownership check. Passing null clears CompareValue, which is the only deletable
            // child.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if ((objectToBeDeleted == null) || (CompareValue == objectToBeDeleted))
            {
                CompareValue = null;
                return;
            }
            // Reached only when the object passed in is not the current CompareValue.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes all elements, including sub elements, to the given XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to write the XML format into.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base-class elements are written first, matching the order in which
            // ReadElementsFromXml reads them.
            base.WriteElementsAsXml(xmlWriter);
            if (HasCompareType)
            {
                xmlWriter.WriteStartElement("COMPARE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // This is the reverse of the read mapping: the enum name A_B is written as "A-B".
                xmlWriter.WriteString(CompareType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (CompareValue != null)
            {
                xmlWriter.WriteStartElement("COMPARE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // Each branch tests a concrete class, and the object held has exactly one of them.
                // The branch that matches writes the wrapper element named after that class inside
                // COMPARE-VALUE.
                if (CompareValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CompareValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CompareValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // DataElementRef never returns null, because its getter creates the reference on
            // demand. What decides whether the element is written is the target path. A reference
            // that was never pointed anywhere has an empty path and leaves no DATA-ELEMENT-REF
            // element in the output.
            if (DataElementRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DataElementRef).TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DataElementRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements, including sub-elements, from the given XML reader.
        /// The current node in the XML reader is the parent node of the object element.
        /// </summary>
        /// <param name="xmlReader">The XML reader to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base-class elements are read first, so the reader is expected to sit on COMPARE-TYPE
            // or a later element afterwards.
            base.ReadElementsFromXml(xmlReader);
            // The child elements are matched only in the order COMPARE-TYPE, COMPARE-VALUE,
            // DATA-ELEMENT-REF. Each check looks only at the reader's current node. An element
            // that appears out of this order is not matched here and is left for the caller to
            // handle.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPARE-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // go to the text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMPARE-TYPE");

                    DiagnosticCompareTypeEnum result;
                    // Enum names use underscores where the XML text uses hyphens, so "A-B" is
                    // parsed as A_B. If parsing fails, CompareType is not assigned and
                    // HasCompareType keeps its previous state.
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticCompareTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "CompareType"))
                    {
                        CompareType = result;
                    }
                }
                // read over the end of the COMPARE-TYPE element
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPARE-VALUE")
            {
                // For an empty COMPARE-VALUE element no alternative is read, and CompareValue
                // keeps its current value.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    // Each matching block consumes its element and moves the reader on, so the
                    // next check sees the following node. If several alternatives appear, each one
                    // replaces the previous value and the last one read stays.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
                    {
                        CompareValue = CreateCompareValueAsApplicationAssocMapValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        CompareValue = CreateCompareValueAsApplicationRuleBasedValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the APPLICATION-RULE-BASED-VALUE-SPECIFICATION element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                    {
                        CompareValue = CreateCompareValueAsApplicationValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the APPLICATION-VALUE-SPECIFICATION element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                    {
                        CompareValue = CreateCompareValueAsArrayValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the ARRAY-VALUE-SPECIFICATION element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        CompareValue = CreateCompareValueAsCompositeRuleBasedValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the COMPOSITE-RULE-BASED-VALUE-SPECIFICATION element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                    {
                        CompareValue = CreateCompareValueAsConstantReference();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the CONSTANT-REFERENCE element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                    {
                        CompareValue = CreateCompareValueAsNotAvailableValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the NOT-AVAILABLE-VALUE-SPECIFICATION element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                    {
                        CompareValue = CreateCompareValueAsNumericalRuleBasedValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the NUMERICAL-RULE-BASED-VALUE-SPECIFICATION element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                    {
                        CompareValue = CreateCompareValueAsNumericalValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the NUMERICAL-VALUE-SPECIFICATION element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                    {
                        CompareValue = CreateCompareValueAsRecordValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the RECORD-VALUE-SPECIFICATION element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                    {
                        CompareValue = CreateCompareValueAsReferenceValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the REFERENCE-VALUE-SPECIFICATION element
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                    {
                        CompareValue = CreateCompareValueAsTextValueSpecification();
                        ((IXmlFormat)CompareValue).ReadFromXml(xmlReader);
                        // read over the end of the TEXT-VALUE-SPECIFICATION element
                        xmlReader.Read();
                    }

                    // After one alternative has been read, the reader is expected to sit on the
                    // COMPARE-VALUE end tag. Anything else is passed to the unexpected-node
                    // handler.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPARE-VALUE")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPARE-VALUE");
                    }
                }
                // read over the end of the COMPARE-VALUE element
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
            {
                ((IXmlFormat)DataElementRef).ReadFromXml(xmlReader);
                // read over the end of the DATA-ELEMENT-REF element
                xmlReader.Read();
            }
        }
        #endregion
        #endregion

    }
}
