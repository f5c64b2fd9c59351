namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents an element of a DiagnosticParameter if the DiagnosticParameter represents a structure.
    /// </summary>
    public class DiagnosticParameterElement : AutosarIdentifiableObject, IDiagnosticParameterElement
    {
        #region fields
        /// <summary>
        /// Backing field of the BitOffset property.
        /// Value range: Pattern = [0-9]+
        ///              MaxBound/LengthEnd = 4 (Character length facet)
        /// </summary>
        private string _bitOffset;
        /// <summary>
        /// Backing field of the DataElements property.
        /// </summary>
        private IDiagnosticDataElementCollection _dataElements;
        /// <summary>
        /// Backing field of the ParameterSize property.
        /// Value range: Pattern = [0-9]+
        ///              MaxBound/LengthEnd = 4 (Character length facet)
        /// </summary>
        private string _parameterSize;
        /// <summary>
        /// Backing field of the ArraySize property.
        /// Value range: Pattern = [0-9]+
        ///              MaxBound/LengthEnd = 4 (Character length facet)
        /// </summary>
        private string _arraySize;
        /// <summary>
        /// Backing field of the SubElements property.
        /// </summary>
        private IDiagnosticParameterElementCollection _subElements;
        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new <see cref="DiagnosticParameterElement"/> instance that is not assigned to a parent collection.
        /// </summary>
        public DiagnosticParameterElement()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new <see cref="DiagnosticParameterElement"/> instance that is
        /// assigned to the given parent <see cref="Foundation.IAutosarObjectBase"/> instance.
        /// </summary>
        /// <param name="parent">Parent instance.</param>
        public DiagnosticParameterElement(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="DiagnosticParameterElement"/> instance with the given shortName.
        /// </summary>
        /// <param name="shortName">The ShortName which should be used for the new instance.</param>
        public DiagnosticParameterElement(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region properties

        #region BitOffset
        /// <summary>
        /// Getter of BitOffset.
        /// Specifies the offset of the parameter in the byte sequence.
        /// Optional parameter.
        /// Value range: Pattern = [0-9]+
        ///              MaxBound/LengthEnd = 4 (Character length facet)
        /// </summary>
        public string BitOffset
        {
            get
            {
                return _bitOffset;
            }

            set
            {
                // An invalid value is only reported to the validator; it is still stored below, so
                // this setter never rejects input. The value stays a string, so "0012" is kept as
                // written and is not normalised to 12.
                if (!value.CheckPositiveIntegerFacets())
                {
                    Foundation.FoundationMain.Validator.SubmitMessage(this,
                        Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "BitOffset", value));
                }

                _bitOffset = value;
            }
        }
        #endregion

        #region DataElements
        /// <summary>
        /// Getter of DataElements.
        /// DiagnosticParameterElements of the next lower level which need to be referenced if this
        /// DiagnosticParameterElement is used together with struct values.
        /// </summary>
        public IDiagnosticDataElementCollection DataElements
        {
            get
            {
                // Created on first read so the getter never returns null. A call that only reads,
                // such as Count, allocates an empty collection.
                if (_dataElements == null)
                {
                    _dataElements = new DiagnosticDataElementCollection(this);
                }

                return _dataElements;
            }
        }
        #endregion

        #region ParameterSize
        /// <summary>
        /// Getter of ParameterSize.
        /// Quantity of bytes the parameter consists of. Necessary for activation of a service of the service interface.
        /// Optional parameter.
        /// Value range: Pattern = [0-9]+
        ///              MaxBound/LengthEnd = 4 (Character length facet)
        /// </summary>
        public string ParameterSize
        {
            get
            {
                return _parameterSize;
            }

            set
            {
                // Same rule as BitOffset: report a failed pattern, then store the value anyway.
                if (!value.CheckPositiveIntegerFacets())
                {
                    Foundation.FoundationMain.Validator.SubmitMessage(this,
                        Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "ParameterSize", value));
                }

                _parameterSize = value;
            }
        }
        #endregion

        #region ArraySize
        /// <summary>
        /// Getter of ArraySize.
        /// Specifies the length of an ASN.1 ParameterType containing SIZE, i.e. the element describes the general content of this one.
        /// Value range: Pattern = [0-9]+
        ///              MaxBound/LengthEnd = 4 (Character length facet)
        /// </summary>
        public string ArraySize
        {
            get
            {
                return _arraySize;
            }

            set
            {
                // Same rule as BitOffset: report a failed pattern, then store the value anyway.
                if (!value.CheckPositiveIntegerFacets())
                {
                    Foundation.FoundationMain.Validator.SubmitMessage(this,
                        Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ArraySize", value));
                }

                _arraySize = value;
            }
        }
        #endregion

        #region SubElements
        /// <summary>
        /// Getter of SubElements.
        /// Defines the details of the structural elements of this DiagnosticParameterElement.
        /// </summary>
        public IDiagnosticParameterElementCollection SubElements
        {
            get
            {
                // Created lazily for the same reason as DataElements. The new collection is
                // parented to this element.
                if (_subElements == null)
                {
                    _subElements = new DiagnosticParameterElementCollection(this);
                }

                return _subElements;
            }
        }
        #endregion

        /// <summary>
        /// Gets the element with the given name;
        /// returns null if this element does not exist.
        /// </summary>
        public override Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup order is DataElements, SubElements, Desc, AdminData, Introduction, then
                // Annotations, and the first hit wins. A data element with the same name hides a
                // sub element with that name.
                Foundation.IAutosarReferrableObject returnObject;
                returnObject = DataElements[shortName];
                if (returnObject != null)
                {
                    return returnObject;
                }

                returnObject = SubElements[shortName];
                if (returnObject != null)
                {
                    return returnObject;
                }

                // Desc, AdminData and Introduction may be null and are skipped then. The
                // collections need no check because their getters never return null.
                if (Desc != null)
                {
                    returnObject = Desc[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }

                if (AdminData != null)
                {
                    returnObject = AdminData[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }

                if (Introduction != null)
                {
                    returnObject = Introduction[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }

                returnObject = Annotations[shortName];
                if (returnObject != null)
                {
                    return returnObject;
                }

                return null;
            }
        }
        #endregion

        #region methods

        #region IVisitee functions
        /// <summary>
        /// This is the accept function that is part of the visitor pattern.
        /// An IVisitor implementation can be given to access this instance and its children.
        /// </summary>
        public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
        {
            // A deleted element and all its children are skipped, and the visitor level is left
            // untouched.
            if (IsDeleted)
            {
                // part is removed -> won't be visited
                return;
            }

            visitor.Visit(this, role);

            // Every child below is visited only while CurrentLevel <= MaxLevel. If the visitor
            // starts at level 0 with MaxLevel 0, the level becomes 1 here, so only this element is
            // visited.
            visitor.CurrentLevel++;

            // visit child element "ShortNameFragment"
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((Foundation.IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            // visit child element "LongName"
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((Foundation.IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            // visit child element "Desc"
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((Foundation.IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            // visit child element "AdminData"
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((Foundation.IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }

            // visit child element "Introduction"
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((Foundation.IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            // visit child element "Annotations"
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((Foundation.IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            // visit child element "DataElements"
            if (visitor.CurrentLevel <= visitor.MaxLevel && DataElements.Count > 0)
            {
                ((Foundation.IAutosarObjectBase)DataElements).AcceptVisitor(visitor, "DataElements");
            }

            // visit child element "SubElement"
            if (visitor.CurrentLevel <= visitor.MaxLevel && SubElements.Count > 0)
            {
                ((Foundation.IAutosarObjectBase)SubElements).AcceptVisitor(visitor, "SubElements");
            }

            // Must pair with the increment above so siblings are visited at the right level. An
            // exception thrown by a child skips this decrement.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IAutosarObject functions

        #region TypeDescriptor
        private static Foundation.ITypeDescriptor _typeDescriptor;
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and then shared by all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticParameterElement));

                    _typeDescriptor.XsdName = "DIAGNOSTIC-PARAMETER-ELEMENT";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterElement";
                    _typeDescriptor.Description = "This meta-class represents an element of a DiagnosticParameter if the DiagnosticParameter represents a structure.";

                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticParameterElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceMappingDiagTargetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractParameterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helpers, so their names
                    // match the strings used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAbstractParameterHelper.TypeDescriptor.PropertyDescriptors["BitOffset"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAbstractParameterHelper.TypeDescriptor.PropertyDescriptors["DataElements"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAbstractParameterHelper.TypeDescriptor.PropertyDescriptors["ParameterSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterElementHelper.TypeDescriptor.PropertyDescriptors["ArraySize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterElementHelper.TypeDescriptor.PropertyDescriptors["SubElements"]);
                }
                return _typeDescriptor;
            }
        }

        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IAutosarObject properties
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first and take precedence over a same-named property
            // here.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }
            if (propertyName == "BitOffset") { found = true; return BitOffset;}
            if (propertyName == "DataElements") { found = true; return DataElements;}
            if (propertyName == "ParameterSize") { found = true; return ParameterSize;}
            if (propertyName == "ArraySize") { found = true; return ArraySize;}
            if (propertyName == "SubElements") { found = true; return SubElements;}

            // Tells the caller that no property of this name exists on this type.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name, as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            if (propertyName == "BitOffset") { BitOffset = value as string; return true;}
            if (propertyName == "DataElements")
            {
                // The collection is cleared before copying, so the given sequence replaces the
                // contents instead of being appended.
                DataElements.Clear();
                foreach (IDiagnosticDataElement casted in (value as System.Collections.Generic.IEnumerable<IDiagnosticDataElement>))
                {
                    DataElements.Add(casted);
                }
                return true;
            }
            if (propertyName == "ParameterSize") { ParameterSize = value as string; return true;}
            if (propertyName == "ArraySize") { ArraySize = value as string; return true;}
            if (propertyName == "SubElements")
            {
                SubElements.Clear();
                foreach (IDiagnosticParameterElement casted in (value as System.Collections.Generic.IEnumerable<IDiagnosticParameterElement>))
                {
                    SubElements.Add(casted);
                }
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Deletes an object of the aggregation from an aggregation.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The instance that has to be deleted.
        /// If <c>null</c> is given, child elements of this instance are deleted.
        /// </param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        ///     If the given <paramref name="objectToBeDeleted"/> is not a child of this instance.
        /// </exception>
        public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // The child and its descendants are marked deleted before the child is detached, so
            // visitors skip them from now on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Slots are tested in the same order as in the indexer and AcceptVisitor. A match
            // detaches the child and returns at once.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((Foundation.IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((Foundation.IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || DataElements.Contains(objectToBeDeleted as IDiagnosticDataElement))
            {
                ((Foundation.IAutosarObjectBase)DataElements).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || SubElements.Contains(objectToBeDeleted as IDiagnosticParameterElement))
            {
                ((Foundation.IAutosarObjectBase)SubElements).DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only when the object is in none of this element's slots.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat functions
        /// <summary>
        /// Writes the current content of this instance as XML fragment into the given
        /// <see cref="System.Xml.XmlWriter"/> object.
        /// </summary>
        /// <param name="xmlWriter">The writer which is used for the current serialization.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // write base elements
            base.WriteElementsAsXml(xmlWriter);

            // Write element BitOffset
            if (_bitOffset != null)
            {
                // Tested on the field, so null omits the element, while an empty string is written
                // as an empty element.
                xmlWriter.WriteStartElement("BIT-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(BitOffset);
                xmlWriter.WriteEndElement();
            }

            // Write element DataElements
            if (DataElements.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete class, so an item of another class
                // implementing the interface throws InvalidCastException.
                foreach (DiagnosticDataElement iter in DataElements)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
                    iter.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Write element ParameterSize
            if (_parameterSize != null)
            {
                // Null omits the element; an empty string is written as an empty element.
                xmlWriter.WriteStartElement("PARAMETER-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ParameterSize);
                xmlWriter.WriteEndElement();
            }

            // Write element ArraySize
            if (_arraySize != null)
            {
                xmlWriter.WriteStartElement("ARRAY-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ArraySize);
                xmlWriter.WriteEndElement();
            }

            // Write element SubElements
            if (SubElements.Count > 0)
            {
                xmlWriter.WriteStartElement("SUB-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                // The same cast rule as DataElements applies to sub elements.
                foreach (DiagnosticParameterElement iter in SubElements)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
                    iter.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the current node of the given <see cref="System.Xml.XmlReader"/> object which contains
        /// the XML fragment.
        /// </summary>
        /// <param name="xmlReader">The reader which is used for the current deserialization.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // read base elements
            base.ReadElementsFromXml(xmlReader);

            // Read element BitOffset
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
            && xmlReader.LocalName == "BIT-OFFSET")
            {
                // Each child element is tested once, in the fixed order used by
                // WriteElementsAsXml. An element that appears out of that order is not read by
                // these checks.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto the text node that CheckTextNode expects.
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "BIT-OFFSET");
                    // Reads the text and leaves the reader on the end tag. The Read below then
                    // moves past it.
                    BitOffset = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the start tag when the element is empty. An
                // empty element leaves the property unchanged.
                xmlReader.Read();
            }

            // Read element DataElements
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
            && xmlReader.LocalName == "DATA-ELEMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only at the matching end tag. It relies on
                    // HandleUnexpectedXmlNode moving the reader forward for any other node.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                        && xmlReader.LocalName == "DIAGNOSTIC-DATA-ELEMENT")
                        {
                            ((Foundation.IXmlFormat)DataElements.AddNew(null)).ReadFromXml(xmlReader);
                            // Moves the reader past the child that was just read.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement
                             && xmlReader.LocalName == "DATA-ELEMENTS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-ELEMENTS");
                        }
                    }
                }
                // Moves past the closing DATA-ELEMENTS tag, or past the empty element.
                xmlReader.Read();
            }

            // Read element ParameterSize
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
            && xmlReader.LocalName == "PARAMETER-SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "PARAMETER-SIZE");
                    // Goes through the setter, so a value read from XML gets the same pattern
                    // check as one set in code.
                    ParameterSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // Read element ArraySize
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
            && xmlReader.LocalName == "ARRAY-SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ARRAY-SIZE");
                    // Goes through the setter, so a value read from XML gets the same pattern
                    // check as one set in code.
                    ArraySize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // Read element SubElements
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
            && xmlReader.LocalName == "SUB-ELEMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The same loop rules as DATA-ELEMENTS apply here.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                        && xmlReader.LocalName == "DIAGNOSTIC-PARAMETER-ELEMENT")
                        {
                            ((Foundation.IXmlFormat)SubElements.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement
                             && xmlReader.LocalName == "SUB-ELEMENTS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-ELEMENTS");
                        }
                    }
                }
                // Moves past the closing SUB-ELEMENTS tag, or past the empty element.
                xmlReader.Read();
            }
        }
        #endregion

        #endregion
    }
}
