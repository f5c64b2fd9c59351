namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using System.Diagnostics;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// Holding a value which is not subject to variation.
    /// </summary>
    public class EcucTextualParamValue : AutosarObject, IEcucTextualParamValue
    {
        #region Data Members

        private string _index;
        private IEcucParameterDefObjectRef _definitionRef;
        private IAnnotationCollection _annotations;
        private string _isAutoValue;
        private IVariationPoint _variationPoint;
        private IVerbatimString _value;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// This constructor shall not be called by subclasses.
        /// </summary>
        [Obsolete("This constructor shall not be called by subclasses.", true)]
        public EcucTextualParamValue()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref= "EcucTextualParamValue"/> class.
        /// </summary>
        public EcucTextualParamValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IIdentifiable Members

        /// <summary>
        /// Compares the object with another object and returns an integer that indicates
        /// whether the current object is before, after, or in the same position
        /// as the other object in the sort order.
        /// </summary>
        /// <param name="obj">An <see cref="AutosarObject"/> to compare with this instance.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects.
        /// The return value has these meanings: Value Meaning Less than zero This instance is less than obj.
        /// Zero This instance is equal to obj.
        /// Greater than zero This instance is greater than obj.
        /// </returns>
        public override int CompareTo(object obj)
        {
            // firstly perform the comparison between Autosar objects
            IEcucParameterValue value = obj as IEcucParameterValue;
            // Parameter values of any kind are ordered first by the shared parameter-value
            // comparison, so a textual value can sort against values of other parameter types
            // before any textual detail is looked at.
            if (value != null)
            {
                int returnValue = DomainClassHelpers.EcucParameterValueCompareTo(this, value);
                if (returnValue != 0)
                {
                    return returnValue;
                }

                // Only reached when the shared comparison ties; a parameter value of another kind
                // then falls back to the general object ordering instead of returning zero.
                IEcucTextualParamValue actualValue = obj as IEcucTextualParamValue;
                if (actualValue == null)
                {
                    return base.CompareTo(obj);
                }

                // Comparing by content is switched on globally; when the switch is off, two
                // textual values that tie on the shared comparison are treated as equal, whatever
                // their text.
                if (V4xxSwitches.CompareEcucParameterValuesByValue)
                {
                    // Both values missing leaves nothing to compare, so the general object
                    // ordering decides.
                    if (this.Value == null && actualValue.Value == null)
                    {
                        return base.CompareTo(obj);
                    }

                    // A present value sorts after a missing one: this instance is greater when
                    // only the other side has no value, and smaller in the opposite case.
                    if (actualValue.Value == null)
                    {
                        return 1;
                    }

                    if (this.Value == null)
                    {
                        return -1;
                    }

                    // The texts are handed to the numerical comparison helper, so two strings
                    // holding numbers can order by their numeric meaning rather than character by
                    // character.
                    returnValue = DomainClassHelpers.NumericalValueCompareTo(this.Value.Value, actualValue.Value.Value);
                    if (returnValue != 0)
                    {
                        return returnValue;
                    }
                }

                // A tie on every checked criterion counts as equal here, without consulting the
                // general object ordering.
                return 0;
            }

            // A null argument always sorts before this instance.
            if (obj == null)
            {
                return 1;
            }

            // finally compare the Autosar objects
            return base.CompareTo(obj);
        }

        #endregion

        #region IEcucIndexableValue Members

        /// <summary>
        /// The parameter index.
        /// prettyprint  This reference is used to identify a specific value of a parameter, in the case
        /// that the parameter definition has the attribute upperMultiplicity set to
        /// a value greater than 1. When generating a parameter-value with an upperMuliplicity &gt;
        /// 1 at least one parameter-value has to have the index value set. It is not possible
        /// to mix parameter-values with and without index. If only one parameter-value is
        /// available for a parameter with upperMultiplicity &gt; 1, then the index value may
        /// be omitted and defaults to 0. 
        /// In the case that a parameter is derived with the index reference set, then the
        /// compatibility method compatibility::compatibilityProcessor::evaluateEcucParameterDef from the AUTOSAR
        /// meta-model shall produce the list of valid indexes for the inheriting module.
        ///
        /// Tags:xml.schemaName=INDEX;
        /// </summary>
        public string Index
        {
            [DebuggerHidden]
            get
            {
                return this._index;
            }

            set
            {
                // A value that fails the positive-integer check is still stored; the failure is
                // only reported to the validator, so a model can hold and write back an invalid
                // index.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The message path is built from the nearest referrable ancestor. Without
                    // a referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Index", value));
                }

                this._index = value;
            }
        }

        #endregion

        #region IEcucParameterValue Members

        /// <summary>
        /// Gets reference element references to the EcucParameterDef that this parameter is an instance of.
        /// prettyprint  This references the parameter definition of which this parameter-value
        /// is an instance of.
        ///
        /// Tags:xml.schemaName=DEFINITION-REF;
        /// </summary>
        public IEcucParameterDefObjectRef DefinitionRef
        {
            [DebuggerHidden]
            get
            {
                // Created lazily and never replaced, so callers always get the same non-null
                // reference object; it is only written to XML once it has a target path.
                if (this._definitionRef == null)
                {
                    this._definitionRef = new EcucParameterDefObjectRef(this as IAutosarObjectBase);
                }

                return this._definitionRef;
            }
        }

        /// <summary>
        /// Annotations collection.
        /// </summary>
        public IAnnotationCollection Annotations
        {
            [DebuggerHidden]
            get
            {
                if (this._annotations == null)
                {
                    this._annotations = new AnnotationCollection(this as IAutosarObjectBase);
                }

                return this._annotations;
            }
        }

        /// <summary>
        /// This flag describes whether the parameter Value should be calculated automatically.
        /// The concrete function has to be specified within each ECUC Parameter Definition itself.
        /// E.g. A timer frequency is calculated from the prescaler register, the reference clock and the prescaler register
        /// reduce (if used).
        /// prettyprint  If this flag is set to true this indicates that the corresponding
        /// parameter value is calculated automatically and cannot be modified. In this case
        /// any existing value in the parameter value container shall be ignored. Instead the
        /// computation defined by the ECU Resource Description shall be applied. Whether
        /// this feature is supported and any potential constraints in the concrete case are
        /// specified within the ECU Resource Description.
        ///
        /// Tags:xml.schemaName=IS-AUTO-VALUE;
        /// </summary>
        public string IsAutoValue
        {
            [DebuggerHidden]
            get
            {
                return this._isAutoValue;
            }

            set
            {
                // As with the index, an invalid boolean text is reported but still kept.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IsAutoValue", value));
                }

                this._isAutoValue = value;
            }
        }

        #endregion

        #region IHasVariationPoint Members

        /// <summary>
        /// Gets a reference to VariationPoint element (single object).
        /// </summary>
        public IVariationPoint VariationPoint
        {
            [DebuggerHidden]
            get
            {
                return this._variationPoint;
            }

            set
            {
                // Assigning a child takes ownership by pointing its parent back at this object; a
                // null assignment detaches nothing from the previous child.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this as IAutosarObjectBase;
                }
            }
        }

        #endregion

        #region IEcucTextualParamValue Members

        /// <summary>
        /// Gets reference element references to VerbatimString element (single object).
        /// prettyprint  This attribute specifies the actual value assigned to the parameter.
        ///
        /// Tags:xml.schemaName=VALUE;
        /// </summary>
        public IVerbatimString Value
        {
            [DebuggerHidden]
            get
            {
                return this._value;
            }

            set
            {
                this._value = value;
                if (value != null)
                {
                    value.ParentElement = this as IAutosarObjectBase;
                }
            }
        }
        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// For this element (single etc.), the indexer returns a child with the
        /// given element name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            [DebuggerHidden]
            get
            {
                IAutosarReferrableObject obj;
                
                // Annotations are searched before the variation point, so a name found in both
                // resolves to the annotation.
                obj = this.Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }

                if (this.VariationPoint != null && (obj = this.VariationPoint[shortName]) != null)
                {
                    return obj;
                }

                return null;
            }
        }

        #endregion

        #region new factory methods

        /// <summary>
        /// Creates a new VariationPoint instance which will be assigned to this instance.
        /// </summary>
        /// <returns>A VariationPoint instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates a new VerbatimString instance which will be assigned to this instance.
        /// </summary>
        /// <returns>A VerbatimString instance.</returns>
        public IVerbatimString CreateValue()
        {
            this.Value = V4xxMain.Factory.CreateVerbatimString();
            return this.Value;
        }

        #endregion

        #region Visitor Support

        /// <summary>
        /// Allows a visitor object to visit all properties of the current object.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The role the visited object plays.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped entirely, together with everything beneath them.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so each child is
            // visited only while the depth limit allows, and the visitor's level is back to its
            // starting value on return.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DefinitionRef != null)
            {
                (this.DefinitionRef as IAutosarObjectBase).AcceptVisitor(visitor, "DefinitionRef");
            }

            // An empty annotation collection is not visited, although the collection object itself
            // always exists.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                (this.Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                (this.VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Value != null)
            {
                (this.Value as IAutosarObjectBase).AcceptVisitor(visitor, "Value");
            }

            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor Support

        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached; the check and the assignment are not
                // guarded against two threads racing on first use.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucTextualParamValue));
                    _typeDescriptor.XsdName = "ECUC-TEXTUAL-PARAM-VALUE";
                    _typeDescriptor.QualifiedName = "EcucTextualParamValue";
                    _typeDescriptor.Description = "Holding a value which is not subject to variation.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucTextualParamValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // order is important
                    _typeDescriptor.PropertyDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor.PropertyDescriptors["Annotations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor.PropertyDescriptors["IsAutoValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucTextualParamValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor stored in the TypeDescriptor property.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value of the specified property for this isntance. The property is specified by its name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first and take precedence over same-named
            // properties here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Index")
            {
                found = true;
                return this.Index;
            }

            if (propertyName == "DefinitionRef")
            {
                found = true;
                return this.DefinitionRef;
            }

            if (propertyName == "Annotations")
            {
                found = true;
                return this.Annotations;
            }

            if (propertyName == "IsAutoValue")
            {
                found = true;
                return this.IsAutoValue;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "Value")
            {
                found = true;
                return this.Value;
            }

            // Unknown names report not found rather than throwing.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of the specified property for this instance. The property is specified by its name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Index")
            {
                this.Index = value as string;
                return true;
            }

            if (propertyName == "DefinitionRef")
            {
                // The definition reference is owned by this object and cannot be replaced through
                // the name-based setter; callers must change its target instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucTextualParamValue.DefinitionRef' is readonly.");
            }

            if (propertyName == "Annotations")
            {
                // The existing annotations are cleared before the new ones are read, so passing a
                // value that is not an annotation sequence leaves the collection empty before the
                // failure is raised.
                this.Annotations.Clear();
                System.Collections.Generic.IEnumerator<IAnnotation> iter = (value as System.Collections.Generic.IEnumerable<IAnnotation>).GetEnumerator();
                while (iter.MoveNext())
                {
                    IAnnotation anno = iter.Current;
                    this.Annotations.Add(anno);
                }

                return true;
            }

            if (propertyName == "IsAutoValue")
            {
                this.IsAutoValue = value as string;
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "Value")
            {
                this.Value = value as IVerbatimString;
                return true;
            }

            return false;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Deletes the child. This function is internally called by delete proxies.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The parameter objectToBeDeleted may be null
            if (objectToBeDeleted != null)
            {
                // A child being deleted first has all of its own children removed, then is marked
                // as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                (this.Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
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

            // Any object that is not one of this instance's children is rejected rather than
            // ignored.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes all child elements of the element described by a data instance 
        /// of this class to XML.
        /// </summary>
        /// <param name="xmlWriter">The xml writer used for output.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The backing field is tested, so an index or flag that was never set produces no
            // element while an empty string still does.
            if (this._index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndElement();
            }

            // A reference with no target path is left out, because the getter always creates a
            // reference object even when nothing was set.
            if (this.DefinitionRef != null && !string.IsNullOrEmpty(this.DefinitionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.DefinitionRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.Annotations.Count > 0)
            {
                xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (Annotation obj in this.Annotations)
                {
                    xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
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
                (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.Value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
                (this.Value as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all child elements of the element described by a data instance 
        /// of this class from XML.
        /// </summary>
        /// <param name="xmlReader">The xml reader used for input.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The reader expects child elements strictly in schema order; each block consumes its
            // element only when it is the current node, so an element out of order is not read
            // here.
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "INDEX"))
            {
                // An empty element leaves the property unset, so a round trip turns an empty INDEX
                // into no INDEX at all.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
                    this.Index = xmlReader.ReadContentAsString();
                }

                // Moves past the end tag, or past the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "DEFINITION-REF"))
            {
                (this.DefinitionRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the closing ANNOTATIONS tag; anything else is handed to the
                    // unexpected-node handler, which must advance the reader or this loop never
                    // ends.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "ANNOTATION"))
                        {
                            (this.Annotations.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "ANNOTATIONS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ANNOTATIONS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "IS-AUTO-VALUE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-AUTO-VALUE");
                    this.IsAutoValue = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A fresh variation point is created for each read, which replaces any one already
                // attached.
                this.VariationPoint = this.CreateVariationPoint();
                (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "VALUE"))
            {
                this.Value = this.CreateValue();
                (this.Value as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
