namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	
	/// <summary>
    /// Tailoring of constraints. If a constraint is in scope, then the severity defines its Error Severity Level. If it is not in scope, then the constraint is disabled.
    /// </summary>
    public class ConstraintTailoring : AutosarIdentifiableObject, IConstraintTailoring
    {
        // PRQA S 3400 2
        private string _alternativeName;
        /// <summary>
        /// Kept as text rather than bool so a value that fails the boolean check is still stored
        /// and written back unchanged.
        /// </summary>
        private string _inScope;
        private torneTec.DomainClasses.Autosar.V4xx.SeverityEnum _severity;
        /// <summary>
        /// Severity is an enum and has no null, so this flag marks whether a value was ever
        /// assigned; it starts unset.
        /// </summary>
        private bool _hasSeverity = false;
        private ITraceableTextObjectRef _constraintRef;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Parameterless constructor (needed for cloning).
        /// </summary>
        public ConstraintTailoring()
        {
        }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        /// <param name="parent">The parent AUTOSAR object.</param>
        public ConstraintTailoring(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Constructor that sets the short name.
        /// </summary>
        /// <param name="shortName">Identifier</param>
        public ConstraintTailoring(string shortName) : 
                base(shortName)
        {
        }

        /// <summary>
        /// A short alternative name for service discovery / dependency check
        /// </summary>
        public string AlternativeName
        {
            get
            {
                return _alternativeName;
            }
            set
            {
                _alternativeName = value;
            }
        }
        
        /// <summary>
        /// False means that the constraint should be disabled. True means that the constraint must not be used for formulating the architecture. Violation leads to error Error Severity Level X. X is defined by the &apos;Error Severity Level&apos;
        /// </summary>
        public string InScope
        {
            get
            {
                return _inScope;
            }
            set
            {
                // A value that fails the check is reported to the validator but still stored, so
                // reading and writing it back keeps the input as it was.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "InScope", value));
                }
                _inScope = value;
            }
        }
        
        /// <summary>
        /// Error Severity Level 
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.SeverityEnum Severity
        {
            get
            {
                // An unset severity has no default to fall back on, so reading it throws; callers
                // should test HasSeverity first.
                if (!HasSeverity)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'ConstraintTailoring.Severity\' failed. A value must be assigned first.");
                }
                return _severity;
            }
            set
            {
                _severity = value;
                // Assigning any value, including the enum's first member, marks the property as
                // set.
                HasSeverity = true;
            }
        }
        
        /// <summary>
        /// True if 'Severity' has a value.
        /// </summary>
        public bool HasSeverity
        {
            get
            {
                return _hasSeverity;
            }
            // Setting this to false clears the severity without touching the stored enum value,
            // which is hidden until a new value is assigned.
            set
            {
                _hasSeverity = value;
            }
        }
    
        /// <summary>
        /// This is the reference to the Specification Element the relationship is targeted on.
        /// </summary>
        public ITraceableTextObjectRef ConstraintRef
        {
            get
            {
                // Created on first access and owned by this object, so this getter never returns
                // null.
                if (_constraintRef == null)
                {
                    _constraintRef = new TraceableTextObjectRef(this);
                }
                return _constraintRef;
            }
        }
        
        /// <summary>
        /// Indexer, useful if you want to access children by their specific SHORT-NAME (case-sensitive).
        /// The valid names are specified in the description of each class.
        /// </summary>
        /// <value>The child object that has the given SHORT-NAME; null, if no child with that name exists.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;
                // Children are searched in a fixed order, Desc, AdminData, Introduction, then
                // Annotations, and the first match wins when names repeat.
                if (Desc != null)
                {
                    obj = (IAutosarReferrableObject)Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }	
                }	
                if (AdminData != null)
                {
                    obj = (IAutosarReferrableObject)AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }	
                }	
                if (Introduction != null)
                {
                    obj = (IAutosarReferrableObject)Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }	
                }	
                // Annotations is used without a null check, unlike the optional single children
                // above.
                obj = (IAutosarReferrableObject)Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }	
                return null;
            }
        }
        
        /// <summary>
        /// Implementation of Visitor design pattern (apply an operation to this object and all its children).
        /// </summary>
        /// <param name="visitor"></param>
        /// <param name="role">Optional param for CompositionKind = LAXCOMPOSITE (ignored otherwise)</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything below it is skipped entirely.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level below this object; each child is visited only while
            // that level is within the visitor's MaxLevel.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // ConstraintRef is created on first access, so this check always passes and the
            // reference is always visited.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ConstraintRef != null))
            {
                ConstraintRef.AcceptVisitor(visitor, "ConstraintRef");
            }
            // The level is restored so sibling objects are visited at the right depth.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// This property returns the static type descriptor (holds meta information about the domain class).
        /// </summary>
        new public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in a static field. This is not locked, so
                // two threads arriving first may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ConstraintTailoring));
                    _typeDescriptor.XsdName = "CONSTRAINT-TAILORING";
                    _typeDescriptor.QualifiedName = "ConstraintTailoring";
                    _typeDescriptor.Description = "Tailoring of constraints. If a constraint is in scope, then the severity defines its Error Severity Level. If it is not in scope, then the constraint is disabled.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IConstraintTailoringHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementScopeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRestrictionWithSeverityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interfaces that declare them, so
                    // their names must match the strings used in Get/SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor.PropertyDescriptors["AlternativeName"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor.PropertyDescriptors["InScope"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRestrictionWithSeverityHelper.TypeDescriptor.PropertyDescriptors["Severity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConstraintTailoringHelper.TypeDescriptor.PropertyDescriptors["ConstraintRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for the corresponding type.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of a specified property.
        /// </summary>
        /// <param name="propertyName">The name of the desired property.</param>
        /// <param name="found">True if the property could be found by its name.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class properties are resolved first, so a name defined there shadows one below.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            if (propertyName == "AlternativeName")
            {
                found = true;
                return this.AlternativeName;
            }
            if (propertyName == "InScope")
            {
                found = true;
                return this.InScope;
            }
            if (propertyName == "Severity")
            {
                found = true;
                // Returns null for an unset severity instead of letting the getter throw, which
                // matches SetPropertyValue treating null as unset.
                if (HasSeverity)
                {
                    return this.Severity;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "ConstraintRef")
            {
                found = true;
                return this.ConstraintRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>'True' if property has been set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "AlternativeName")
            {
                // A value that is not a string becomes null, which clears the name instead of
                // failing.
                this.AlternativeName = value as string;
                return true;
            }
            if (propertyName == "InScope")
            {
                this.InScope = value as string;
                return true;
            }
            if (propertyName == "Severity")
            {
                // Null clears the flag; any other value must unbox to SeverityEnum or the cast
                // throws.
                if (value == null)
                {
                    HasSeverity = false;
                }
                else
                {
                    this.Severity = (SeverityEnum)value;
                }
                return true;
            }
            if (propertyName == "ConstraintRef")
            {
                // The reference object is created by this class and can only be changed through
                // its own members.
                throw new AutosarArgumentOutOfRangeException("Object reference property \'ConstraintTailoring.ConstraintRef\' is readonly.");
            }
            return false;
        }
        
        /// <summary>
        /// Delete a given child.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object that is to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own descendants are deleted first, then the child is marked deleted
                // so visitors skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // PRQA S 2001 1
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                // PRQA S 2001 1
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                // PRQA S 2001 1
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                // PRQA S 2001 1
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                // PRQA S 2001 1
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                // PRQA S 2001 1
                return;
            }
            // ConstraintRef is not handled here, so passing it ends up in this exception.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the elements of this object. 
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Optional fields are written only when set; null means the element is omitted.
            if (_alternativeName != null)
            {
                xmlWriter.WriteStartElement("ALTERNATIVE-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AlternativeName);
                xmlWriter.WriteEndElement();
            }
            if (_inScope != null)
            {
                xmlWriter.WriteStartElement("IN-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(InScope);
                xmlWriter.WriteEndElement();
            }
            if (HasSeverity)
            {
                xmlWriter.WriteStartElement("SEVERITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Severity.ToString());
                xmlWriter.WriteEndElement();
            }
            // A reference with no target path is left out, since its getter always returns an
            // object.
            if ((ConstraintRef != null) && !String.IsNullOrEmpty(ConstraintRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONSTRAINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)(ConstraintRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of an object from an XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Elements are read in a fixed order and each check looks only at the current node, so
            // elements out of this order are not picked up by these checks.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ALTERNATIVE-NAME"))
            {
                // For an empty element such as <IN-SCOPE/> the value is left unchanged and only
                // the element itself is consumed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALTERNATIVE-NAME");
                    AlternativeName = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, to the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "IN-SCOPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IN-SCOPE");
                    InScope = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SEVERITY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEVERITY");
                    SeverityEnum enumValue_Severity;
                    // A text that does not parse leaves Severity unset; TryParseEnum receives this
                    // object and the property name.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out enumValue_Severity, this, "Severity"))
                    {
                        Severity = enumValue_Severity;
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONSTRAINT-REF"))
            {
                ((IXmlFormat)(ConstraintRef)).ReadFromXml(xmlReader);
                // Moves past the CONSTRAINT-REF end tag after the reference has read its content.
                xmlReader.Read();
            }
        }
    }
}
