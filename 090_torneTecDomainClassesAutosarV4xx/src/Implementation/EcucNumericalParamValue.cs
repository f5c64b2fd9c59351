using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of the Autosar object: EcucNumericalParamValue got from element ECUC-NUMERICAL-PARAM-VALUE.
    /// Holding the value which is subject to variant handling.
    /// </summary>
    public partial class EcucNumericalParamValue :
                AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase,
                System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IEcucIndexableValue, IEcucParameterValue,
                IHasVariationPoint, IEcucNumericalParamValue, IEcucContainerValue_ParameterValue
    {
        #region Private members

        private string _index;

        private IEcucParameterDefObjectRef _definitionRef;

        private IAnnotationCollection _annotations;

        /// <summary>
        /// Allows to switch this object between configuration value and pre-compile/link time/post-build time value.
        /// </summary>
        private string _isAutoValue;

        private IVariationPoint _variationPoint;

        private INumericalValueVariationPoint _value;

        #endregion

        #region Compare

        /// <summary>
        /// Compares this instance with a specified object and indicates whether this instance precedes, follows, or occurs 
        /// in the same position in the sort order as the specified object of this the same type or its abstract base type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates whether this instance precedes, follows, or occurs in the same position 
        /// in the sort order as the specified object.
        /// </returns>
        public override int CompareTo(object obj)
        {
            // Parameter values compare first by the shared helper. Any other object falls back to
            // the base comparison, and null always sorts below this instance.
            IEcucParameterValue parameterValue = obj as IEcucParameterValue;
            if (parameterValue == null)
            {
                if (obj == null)
                {
                    // this is always greater than null
                    return 1;
                }
                else
                {
                    return base.CompareTo(obj);
                }
            }

            int result = DomainClassHelpers.EcucParameterValueCompareTo(this, parameterValue);
            if (result != 0)
            {
                return result;
            }
            // With the switch off, two parameter values that the helper rates equal compare as 0
            // whatever their numerical values are. With it on, the base comparison decides between
            // them.
            if (V4xxSwitches.CompareEcucParameterValuesByValue)
            {
                return base.CompareTo(obj);
            }
            return 0;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs an object and sets its parent reference.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public EcucNumericalParamValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructs an object.
        /// </summary>
        public EcucNumericalParamValue()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The index of this value.
        /// </summary>
        public string Index
        {
            get
            {
                return _index;
            }
            set
            {
                // An invalid text is reported to the validator but is stored anyway, so the model
                // can hold values that failed the positive-integer facet. Without a referrable
                // ancestor the path is just "/.../".
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Index", value, null));
                }
                this._index = value;
            }
        }

        /// <summary>
        /// Refers to the container definition of the parameter.
        /// </summary>
        public IEcucParameterDefObjectRef DefinitionRef
        {
            get
            {
                // DefinitionRef is created lazily and is never null to callers, which is why its
                // setter is missing and SetPropertyValue rejects it.
                if (_definitionRef == null)
                {
                    _definitionRef = new EcucParameterDefObjectRef(this);
                }
                return _definitionRef;
            }
        }

        /// <summary>
        /// Annotations for a parameter.
        /// </summary>
        public IAnnotationCollection Annotations
        {
            get
            {
                // Annotations is created lazily, so reading Count or Contains anywhere here
                // allocates an empty collection.
                if (_annotations == null)
                {
                    _annotations = new AnnotationCollection(this);
                }
                return _annotations;
            }
        }

        /// <summary>
        /// Allows to switch this object between configuration value and pre-compile/link time/post-build time value.
        /// </summary>
        public string IsAutoValue
        {
            get
            {
                return _isAutoValue;
            }
            set
            {
                // As with Index, a value that fails the boolean facet is only reported and is
                // still kept.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IsAutoValue", value, null));
                }

                _isAutoValue = value;
            }
        }

        /// <summary>
        /// This is the variability concerning the numerical value of the configuration parameter. 
        /// Other configuration classes may support pre- and post-build value variations.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Setting a child also re-parents it to this object. Null simply detaches the
                // field and leaves the old child's parent unchanged.
                this._variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The numerical value of the parameter.
        /// </summary>
        public INumericalValueVariationPoint Value
        {
            get
            {
                return _value;
            }
            set
            {
                this._value = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        #endregion

        #region object members access

        /// <summary>
        /// See the specification of the based class no-typed set/get property.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup by short name searches annotations first and then the variation point.
                // The value and the definition reference are not searched.
                IAutosarReferrableObject found = Annotations[shortName];
                if (found != null)
                {
                    return found;
                }
                if (this.VariationPoint != null)
                {
                    found = ((IAutosarObject)(this.VariationPoint))[shortName];
                    if (found != null) return found;
                }
                return null;
            }

        }

        #endregion

        /// <summary>
        /// Creates an object of type VariationPoint and appends it to the Autosar object containment hierarchy.
        /// </summary>
        /// <returns>
        /// The created VariationPoint.
        /// </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory result is stored through the setter so that it becomes parented to this
            // object.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates an object of type NumericalValueVariationPoint and appends it to the Autosar object containment hierarchy.
        /// </summary>
        /// <returns>
        /// The created NumericalValueVariationPoint.
        /// </returns>
        public INumericalValueVariationPoint CreateValue()
        {
            this.Value = V4xxMain.Factory.CreateNumericalValueVariationPoint();
            return this.Value;
        }

        #region Visitor

        /// <summary>
        /// Defines accepting the visitor for a Visitor design pattern.
        /// </summary>
        /// <param name="visitor">The visit service provider.</param>
        /// <param name="role">The role of this Autosar object in the parental child relationship.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            // traverse into sub trees if they exist
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // DefinitionRef is never null here, since the getter creates it on demand.
                if (DefinitionRef != null)
                {
                    ((IAutosarObjectBase)DefinitionRef).AcceptVisitor(visitor, "DefinitionRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Value != null)
                {
                    this.Value.AcceptVisitor(visitor, "Value");
                }
            }

            visitor.CurrentLevel--;
        }

        #endregion

        #region Domain class infrastructure

        /// <summary>
        /// The descriptor is built on first use without locking. Concurrent first calls may each
        /// build one, and the last assignment wins.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor that belongs to this Autosar object type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucNumericalParamValue));
                    _typeDescriptor.XsdName = "ECUC-NUMERICAL-PARAM-VALUE";
                    _typeDescriptor.QualifiedName = "EcucNumericalParamValue";
                    _typeDescriptor.Description = "Holding the value which is subject to variant handling.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucNumericalParamValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the realized interfaces so that
                    // their names match the ones used by GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor.PropertyDescriptors["Annotations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor.PropertyDescriptors["IsAutoValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucNumericalParamValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor that belongs to this Autosar obejct instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the specified property using the specified format.
        /// </summary>
        /// <param name="propertyName">The properties name.</param>
        /// <param name="found">True if the property is found.</param>
        /// <returns>The properties value or null, if the property was not found.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence. Only names unknown to the base are resolved here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch(propertyName)
            {
                case "Index":
                    found = true;
                    return this.Index;
                case "DefinitionRef":
                    found = true;
                    return this.DefinitionRef;
                case "Annotations":
                    found = true;
                    return this.Annotations;
                case "IsAutoValue":
                    found = true;
                    return this.IsAutoValue;
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "Value":
                    found = true;
                    return this.Value;

                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The properties name.</param>
        /// <param name="value">The properties value.</param>
        /// <returns>True if the property is found.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Index":
                    // The as casts turn a value of the wrong type into null, which clears the
                    // property rather than failing.
                    this.Index = value as string;
                    return true;

                case "DefinitionRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucNumericalParamValue.DefinitionRef' is readonly.");

                case "Annotations":
                    Annotations.Clear();
                    // The collection is cleared before the cast is checked. A value that is not an
                    // IEnumerable<IAnnotation> still empties the annotations and then throws a
                    // NullReferenceException.
                    foreach (IAnnotation annotation in (value as IEnumerable<IAnnotation>))
                    {
                        Annotations.Add(annotation);
                    }
                    return true;

                case "IsAutoValue":
                    this.IsAutoValue = value as string;
                    return true;

                case "VariationPoint":
                    this.VariationPoint = value as IVariationPoint;
                    return true;

                case "Value":
                    this.Value = value as INumericalValueVariationPoint;
                    return true;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// See the base class.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Descendants are cleared first through DeleteChild(null), then the child is flagged
            // as deleted, so the visitor will skip it even where a reference to it is still held.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Value == objectToBeDeleted)
            {
                this.Value = null;
                return;
            }
            // The argument was already flagged as deleted before this check, so a non-child passed
            // in is left marked deleted even though this throws.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        /// <summary>
        /// Writes the derived class's members to xmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The used xmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            
            // The backing fields are tested rather than the properties, so null means the element
            // is omitted. An empty string is still written as an empty element.
            if (this._index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndElement();
            }
            
            // A reference with no target path is omitted, because the lazy getter always returns
            // an object.
            if (DefinitionRef != null && !string.IsNullOrEmpty(DefinitionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DefinitionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // An empty ANNOTATIONS wrapper is never written.
            if (Annotations.Count > 0)
            {
                xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var arXmlItem in Annotations)
                {
                    xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((Annotation)arXmlItem).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            if (this._isAutoValue != null)
            {
                xmlWriter.WriteStartElement("IS-AUTO-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.IsAutoValue);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (Value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the derived class's members from xmlReader.
        /// </summary>
        /// <param name="xmlReader">The used xmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
            {
                // For an empty element the stored value is left unchanged. The trailing Read then
                // moves past either the empty tag or the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
                    this.Index = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
            {
                ((IXmlFormat)DefinitionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Annotations are read until the closing ANNOTATIONS tag. Anything else is
                    // handed to the unexpected-node handler, which has to advance the reader or
                    // this loop will not end.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                        {
                            ((IXmlFormat)Annotations.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS")
                        {
                            break;
                        }
                        else
                        {    
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ANNOTATIONS");
                        }
                    }
                }
                // This Read steps past the end tag, or past the self-closing tag when the element
                // is empty.
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-AUTO-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-AUTO-VALUE");
                    this.IsAutoValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so the assignment here sets
                // it a second time to the same object.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
            {
                // CreateValue also sets the property itself. Each read replaces any earlier value
                // with a fresh object.
                Value = CreateValue();
                ((IXmlFormat)Value).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
    
    // end class EcucNumericalParamValue
}
