/*
 * Holds one reference-definition element of the model as raw strings plus one child enumeration
 * object, and plugs it into the shared containment tree, visitor, property-by-name and XML
 * machinery. Setters on boolean and integer facets run a format check and report failures to the
 * shared validator, but store the value anyway, so invalid text survives loading and saving. The
 * inherited parts are always handled first: base property lookup, base XML writing and base XML
 * reading run before this class's own members. XML is written and read in one fixed element order,
 * and reading only recognises an element when it appears in that position. Type metadata lives in
 * a static descriptor built on first use and shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using Foundation = global::torneTec.DomainClasses.Autosar.Foundation;
    using Implementation = global::torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    ///  This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements on design level. In other words, it is possible to annotate which design element was taken as the basis for the target-configuration model element that owns the reference. The target of the reference is not required to exist. The reference itself is already considered an identifying element. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class ApmcUriInstanceReferenceDef : AutosarIdentifiableObject, IApmcUriInstanceReferenceDef, IApmcParamConfContainerDef_Element
    {
        #region Fields
        /// <summary>
        /// Kept as text rather than typed values, so whatever was loaded from XML is written back
        /// unchanged.
        /// </summary>
        private string _origin;
        /// <summary>
        /// Expected to hold boolean text. The RequiresIndex setter checks this but still stores a
        /// failing value.
        /// </summary>
        private string _requiresIndex;
        /// <summary>
        /// The only child object among these fields. It is owned through the ElementCreation
        /// setter, which sets its parent, and it is the only one visited, deleted or serialised as
        /// a nested object.
        /// </summary>
        private IApmcElementCreationEnum _elementCreation;
        /// <summary>
        /// Expected to hold positive-integer text. The setter checks the format but never compares
        /// this against the upper multiplicity.
        /// </summary>
        private string _lowerMultiplicity;
        private string _upperMultiplicity;
        /// <summary>
        /// Boolean text that sits beside UpperMultiplicity. Nothing in this class links the two
        /// values.
        /// </summary>
        private string _upperMultiplicityIsInfinite;
        private string _destinationContext;
        private string _destinationType;
        /// <summary>
        /// Static cache shared by every instance. It stays null until TypeDescriptor is first read,
        /// which then fills it once.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructs a new instance of the ApmcUriInstanceReferenceDef class.
        /// </summary>
        public ApmcUriInstanceReferenceDef()
        {
        }

        /// <summary>
        /// Constructs a new instance of the ApmcUriInstanceReferenceDef class.
        /// </summary>
        /// <param name="parent">The parent of the new ApmcUriInstanceReferenceDef instance in the containment tree.</param>
        public ApmcUriInstanceReferenceDef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructs a new instance of the ApmcUriInstanceReferenceDef class.
        /// </summary>
        /// <param name="shortName">The SHORT-NAME of the new ApmcUriInstanceReferenceDef instance.</param>
        public ApmcUriInstanceReferenceDef(string shortName) : base(shortName)
        {
        }
        #endregion

        #region Properties
        /// <inheritdoc/>
        public string Origin
        {
            get
            {
                return _origin;
            }
            set
            {
                _origin = value;
            }
        }

        /// <inheritdoc/>
        public string RequiresIndex
        {
            get
            {
                return _requiresIndex;
            }
            set
            {
                // The check only reports a failure. It never throws and never blocks the
                // assignment below, so callers must read validator messages to learn about bad
                // input.
                if (!DomainClassHelpers.CheckBooleanFacets(value)) 
                {
                    // The message carries this element's path, the property name and the rejected
                    // text, so a report can point to the exact location in the model.
                    Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value, null));
                }
                _requiresIndex = value;
            }
        }

        /// <inheritdoc/>
        public IApmcElementCreationEnum ElementCreation
        {
            get
            {
                return _elementCreation;
            }
            set
            {
                _elementCreation = value;
                // A null assignment just clears the slot. Only a non-null value is re-parented, so
                // its containment path leads back to this instance.
                if (value != null) 
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <inheritdoc/>
        public string LowerMultiplicity
        {
            get
            {
                return _lowerMultiplicity;
            }
            set
            {
                // The same report-then-store pattern as RequiresIndex, using the positive-integer
                // facet check instead of the boolean one.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) 
                {
                    Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value, null));
                }
                _lowerMultiplicity = value;
            }
        }

        /// <inheritdoc/>
        public string UpperMultiplicity
        {
            get
            {
                return _upperMultiplicity;
            }
            set
            {
                // The format is checked on its own. No comparison with LowerMultiplicity or
                // UpperMultiplicityIsInfinite happens here.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) 
                {
                    Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value, null));
                }
                _upperMultiplicity = value;
            }
        }

        /// <inheritdoc/>
        public string UpperMultiplicityIsInfinite
        {
            get
            {
                return _upperMultiplicityIsInfinite;
            }
            set
            {
                // A boolean facet check. A failure is reported and the value is stored anyway.
                if (!DomainClassHelpers.CheckBooleanFacets(value)) 
                {
                    Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityIsInfinite", value, null));
                }
                _upperMultiplicityIsInfinite = value;
            }
        }

        /// <inheritdoc/>
        public string DestinationContext
        {
            get
            {
                return _destinationContext;
            }
            set
            {
                _destinationContext = value;
            }
        }

        /// <inheritdoc/>
        public string DestinationType
        {
            get
            {
                return _destinationType;
            }
            set
            {
                _destinationType = value;
            }
        }

        /// <inheritdoc/>
        public override IAutosarReferrableObject this[string shortName] 
        {
            get
            {
                // Resolves a short name by asking the child containers in a fixed order and
                // returning the first non-null hit. If Desc and Annotations both resolve a name,
                // the one from Desc wins.
                IAutosarReferrableObject obj;
                // Desc, AdminData and Introduction are optional single children, so each is
                // null-checked before it is queried.
                if (Desc != null) 
                {
                    obj = Desc[shortName];
                    if (obj != null) 
                    {
                        return obj;
                    }
                }
                if (AdminData != null) 
                {
                    obj = AdminData[shortName];
                    if (obj != null) 
                    {
                        return obj;
                    }
                }
                if (Introduction != null) 
                {
                    obj = Introduction[shortName];
                    if (obj != null) 
                    {
                        return obj;
                    }
                }
                // Annotations is queried without a null check, as it is everywhere else in this
                // class. It is treated as an always-present collection.
                obj = Annotations[shortName];
                if (obj != null) 
                {
                    return obj;
                }
                // Null means no searched child knows the name. ShortNameFragments and LongName are
                // not consulted.
                return null;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// This method creates and sets a new ApmcElementCreationEnum object for the ElementCreation property of the current ApmcUriInstanceReferenceDef instance.
        /// </summary>
        /// <returns>The new ApmcElementCreationEnum instance.</returns>
        public IApmcElementCreationEnum CreateElementCreation() 
        {
            // Goes through the property setter rather than the field, so the new object gets this
            // instance as its parent. Any previous ElementCreation is replaced, and its parent
            // link is left untouched.
            ElementCreation = V4xx.Implementation.V4xxMain.Factory.CreateApmcElementCreationEnum();
            return ElementCreation;
        }

        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node hides its whole subtree. None of its children are visited either.
            if (IsDeleted) 
            {
                return;
            }
            // Pre-order traversal: this node is reported first, with the role its parent passed
            // in, and its children follow.
            visitor.Visit<ApmcUriInstanceReferenceDef>(this, role);
            // Children are checked against MaxLevel one level deeper. For example, with
            // CurrentLevel 2 and MaxLevel 2, the level becomes 3, every check below fails, and
            // only this node is visited.
            visitor.CurrentLevel++;
            // Each child is visited only if present: collections only when non-empty, single
            // children only when non-null. The role string names the property the child sits in.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) 
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) 
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) 
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) 
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) 
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) 
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // ElementCreation is the only member declared by this class that is visited. The
            // string-valued properties are not nodes.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ElementCreation != null) 
            {
                ElementCreation.AcceptVisitor(visitor, "ElementCreation");
            }
            // Restores the level so the next sibling at the parent's depth sees the same depth
            // this node started at.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type descriptor
        /// <inheritdoc/>
        public static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
        {
            get
            {
                // Built lazily on the first read. Later reads return the cached object, so every
                // instance and every GetTypeDescriptor call share it.
                if (_typeDescriptor == null) 
                {
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApmcUriInstanceReferenceDef));
                    _typeDescriptor.XsdName = "APMC-URI-INSTANCE-REFERENCE-DEF";
                    _typeDescriptor.QualifiedName = "ApmcUriInstanceReferenceDef";
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements on design level. In other words, it is possible to annotate which design element was taken as the basis for the target-configuration model element that owns the reference. The target of the reference is not required to exist. The reference itself is already considered an identifying element. [LifeCycleStatus = CANDIDATE!!!]";
                    // Chains to the base class descriptor, so inherited metadata is found through
                    // that link rather than copied here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Lists every interface the element realises, from the most specific to the
                    // most general, so a type query by interface can match through any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcUriInstanceReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractInstanceReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are reused from the interface descriptors that
                    // declare them, not created anew. A lookup by name therefore returns the same
                    // descriptor object whether it goes through this class or through the
                    // interface.
                    _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcAbstractInstanceReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationContext"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcAbstractInstanceReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationType"]);
                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc/>
        public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Gives instance-level access to the static descriptor, so code holding only a base
            // reference gets this class's metadata.
            return TypeDescriptor;
        }
        #endregion

        #region Property accessors
        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first. The found flag, not the return value, says
            // whether the name matched, because a matched property may hold null.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found) 
            {
                return obj;
            }
            // Names are compared exactly and with case sensitivity, so "origin" does not match and
            // falls through to the not-found result.
            if (propertyName == "Origin") 
            {
                found = true;
                return Origin;
            }
            if (propertyName == "RequiresIndex") 
            {
                found = true;
                return RequiresIndex;
            }
            if (propertyName == "ElementCreation") 
            {
                found = true;
                // Returns the child object itself, not a copy or its text.
                return ElementCreation;
            }
            if (propertyName == "LowerMultiplicity") 
            {
                found = true;
                return LowerMultiplicity;
            }
            if (propertyName == "UpperMultiplicity") 
            {
                found = true;
                return UpperMultiplicity;
            }
            if (propertyName == "UpperMultiplicityIsInfinite") 
            {
                found = true;
                return UpperMultiplicityIsInfinite;
            }
            if (propertyName == "DestinationContext") 
            {
                found = true;
                return DestinationContext;
            }
            if (propertyName == "DestinationType") 
            {
                found = true;
                return DestinationType;
            }
            // Found is set to false explicitly, so callers can tell an unknown name apart from a
            // known property whose value is null.
            found = false;
            return null;
        }

        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Lets the base class claim inherited property names first. Only names it rejects are
            // tried here.
            if (base.SetPropertyValue(propertyName, value)) 
            {
                return true;
            }
            if (propertyName == "Origin") 
            {
                // A value that is not a string becomes null through the as-cast, so the property
                // is cleared and true is still returned. For example, passing the integer 5 for
                // "Origin" leaves Origin null.
                Origin = value as string;
                return true;
            }
            if (propertyName == "RequiresIndex") 
            {
                // Goes through the setter, so the boolean facet check and any validator message
                // happen here too.
                RequiresIndex = value as string;
                return true;
            }
            if (propertyName == "ElementCreation") 
            {
                // Goes through the setter, so a matching object gets this instance as its parent.
                // An object of any other type clears the slot.
                ElementCreation = value as IApmcElementCreationEnum;
                return true;
            }
            if (propertyName == "LowerMultiplicity") 
            {
                LowerMultiplicity = value as string;
                return true;
            }
            if (propertyName == "UpperMultiplicity") 
            {
                UpperMultiplicity = value as string;
                return true;
            }
            if (propertyName == "UpperMultiplicityIsInfinite") 
            {
                UpperMultiplicityIsInfinite = value as string;
                return true;
            }
            if (propertyName == "DestinationContext") 
            {
                DestinationContext = value as string;
                return true;
            }
            if (propertyName == "DestinationType") 
            {
                DestinationType = value as string;
                return true;
            }
            // False means the name belongs neither to this class nor to its base. Nothing was
            // changed.
            return false;
        }
        #endregion

        #region Parent-child
        /// <inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target is emptied first, because passing null clears all of its own children,
            // and then it is flagged as deleted. Both steps happen before this method checks that
            // the target really belongs here.
            if (objectToBeDeleted != null) 
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means delete everything. Each slot's condition is then true and the
            // early returns are skipped, so every child slot is cleared in turn until the final
            // return. A non-null argument stops at the first slot that holds it.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) 
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-child slots are matched by reference equality, so only the exact instance
            // stored in the slot is removed.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) 
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) 
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) 
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) 
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) 
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This is the last slot, so both the delete-all path and a matched ElementCreation end
            // here with a return.
            if (objectToBeDeleted == null || ElementCreation == objectToBeDeleted) 
            {
                ElementCreation = null;
                return;
            }
            // Reached only for a non-null object that matched no slot. By then it has already been
            // flagged as deleted and its own children cleared above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region Xml read/write
        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, so the output follows the same order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // The test is on the field. A null value writes no element at all, while any non-null
            // string, even one that failed its facet check, is written verbatim.
            if (_origin != null) 
            {
                // Every element goes into the shared namespace URL so the reader matches it.
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }
            if (_requiresIndex != null) 
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            if (ElementCreation != null) 
            {
                // Only the wrapper element is written here. The child writes its own content
                // inside it before the wrapper is closed.
                xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ElementCreation).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Multiplicity values are written as the stored text, with no reformatting or range
            // check.
            if (_lowerMultiplicity != null) 
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(LowerMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if (_upperMultiplicity != null) 
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UpperMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if (_upperMultiplicityIsInfinite != null) 
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UpperMultiplicityIsInfinite);
                xmlWriter.WriteEndElement();
            }
            if (_destinationContext != null) 
            {
                xmlWriter.WriteStartElement("DESTINATION-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DestinationContext);
                xmlWriter.WriteEndElement();
            }
            // DESTINATION-TYPE is written last. Adding a new element means keeping this order in
            // step with the reader.
            if (_destinationType != null) 
            {
                xmlWriter.WriteStartElement("DESTINATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DestinationType);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes the inherited leading elements and leaves the reader on the next
            // unread node, which the checks below test in sequence.
            base.ReadElementsFromXml(xmlReader);
            // Each element is optional and matched only in this fixed position. An element that
            // appears out of order is left unread by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN") 
            {
                // For an empty element such as <ORIGIN/>, the property is not assigned and stays
                // null, and the single Read below steps past the tag.
                if (!xmlReader.IsEmptyElement) 
                {
                    // Moves from the start tag onto the text node. For <ORIGIN>x</ORIGIN>, the
                    // reader goes from the start tag to the text "x".
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    // Reads "x" and leaves the reader on the closing tag. The following Read then
                    // moves to the next sibling.
                    Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX") 
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
                    // Assigned through the setter, so malformed boolean text from the file is
                    // reported to the validator as it loads.
                    RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION") 
            {
                // The factory call already sets the property and its parent link. The child then
                // reads its own content from the reader.
                ElementCreation = CreateElementCreation();
                ((IXmlFormat)ElementCreation).ReadFromXml(xmlReader);
                // Advances past the node the child's read left the reader on, so the next check
                // sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY") 
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
                    // Integer facet validation runs here on load through the setter.
                    LowerMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY") 
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
                    UpperMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE") 
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
                    // Boolean text is validated through the setter as it loads.
                    UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-CONTEXT") 
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-CONTEXT");
                    DestinationContext = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Last recognised element. Anything that follows is left for the caller to handle.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-TYPE") 
            {
                if (!xmlReader.IsEmptyElement) 
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-TYPE");
                    // Stored as plain text. No lookup or resolution of the destination type
                    // happens here.
                    DestinationType = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
