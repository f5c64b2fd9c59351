#region Using Directives

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    //--------------------------------------------------------------
    // Partition 1: Constructors
    //--------------------------------------------------------------
    #region Constructors

    /// <summary>
    /// Describes primitive special data attributes without variation. This class accepts a special data &quot;sd&quot; attribute.
    /// </summary>
    public partial class SdgPrimitiveAttribute :
        AutosarIdentifiableObject,
        ISdgPrimitiveAttribute
    {
        /// <summary>
        /// Constructs a new instance without any parent element.
        /// </summary>
        public SdgPrimitiveAttribute()
            : base()
        {
        }

        /// <summary>
        /// Constructs a new instance with the specified parent element.
        /// </summary>
        /// <param name="parent">The parent element of this instance.</param>
        public SdgPrimitiveAttribute(
            IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructs a new instance with the specified short name.
        /// </summary>
        /// <param name="shortName">The value of the short name.</param>
        public SdgPrimitiveAttribute(string shortName)
            : base(shortName)
        {
        }

    }
    #endregion

    //--------------------------------------------------------------
    // Partition 2: Properties (and attribute fields)
    //--------------------------------------------------------------
    #region Properties
    public partial class SdgPrimitiveAttribute
    {
        /// <summary>
        /// Holds the value of the <see cref="LowerMultiplicity"/> property.
        /// </summary>
        private string _lowerMultiplicity;

        /// <summary>
        /// Gets or sets the value of the LowerMultiplicity property of this instance.
        /// </summary>
        public string LowerMultiplicity
        {
            get
            {
                return _lowerMultiplicity;
            }

            set
            {
                // The setter only reports a failed check and does not reject the value. An invalid
                // string is still stored below and written out unchanged by WriteElementsAsXml.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage((object)this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", (object)value, null));
                }
                _lowerMultiplicity = value;
            }
        }
        /// <summary>
        /// Holds the value of the <see cref="UpperMultiplicity"/> property.
        /// </summary>
        private string _upperMultiplicity;

        /// <summary>
        /// Gets or sets the value of the UpperMultiplicity property of this instance.
        /// </summary>
        public string UpperMultiplicity
        {
            get
            {
                return _upperMultiplicity;
            }

            set
            {
                // A failed check is reported to the validator, but the value is assigned anyway,
                // just as for LowerMultiplicity.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage((object)this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", (object)value, null));
                }
                _upperMultiplicity = value;
            }
        }
        /// <summary>
        /// Holds the value of the <see cref="UpperMultiplicityInfinite"/> property.
        /// </summary>
        private string _upperMultiplicityInfinite;

        /// <summary>
        /// Gets or sets the value of the UpperMultiplicityInfinite property of this instance.
        /// </summary>
        public string UpperMultiplicityInfinite
        {
            get
            {
                return _upperMultiplicityInfinite;
            }

            set
            {
                // This uses the boolean facet check rather than the integer one. As with the other
                // facets, a failing value is reported and still stored.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage((object)this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityInfinite", (object)value, null));
                }
                _upperMultiplicityInfinite = value;
            }
        }
        /// <summary>
        /// Holds the value of the <see cref="Gid"/> property.
        /// </summary>
        private string _gid;
        /// <summary>
        /// Gets or sets the value of the Gid property of this instance.
        /// </summary>
        public string Gid
        {
            get
            {
                return _gid;
            }

            set
            {
                _gid = value;
            }
        }
        /// <summary>
        /// Holds the value of the <see cref="Max"/> property.
        /// </summary>
        private ILimitValue _max;
        /// <summary>
        /// Gets or sets the value of the Max property of this instance.
        /// </summary>
        public ILimitValue Max
        {
            get
            {
                return _max;
            }

            set
            {
                // Assigning a LimitValue makes this instance its parent. Null simply clears the
                // reference without touching any parent link.
                _max = value;
                if (value != null)
                {
                    value.ParentElement = (IAutosarObjectBase)this;
                }
            }
        }
        /// <summary>
        /// Holds the value of the <see cref="MaxLength"/> property.
        /// </summary>
        private string _maxLength;

        /// <summary>
        /// Gets or sets the value of the MaxLength property of this instance.
        /// </summary>
        public string MaxLength
        {
            get
            {
                return _maxLength;
            }

            set
            {
                // A failed positive-integer check only raises a validator message. The value is
                // still stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage((object)this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxLength", (object)value, null));
                }
                _maxLength = value;
            }
        }
        /// <summary>
        /// Holds the value of the <see cref="Min"/> property.
        /// </summary>
        private ILimitValue _min;
        /// <summary>
        /// Gets or sets the value of the Min property of this instance.
        /// </summary>
        public ILimitValue Min
        {
            get
            {
                return _min;
            }

            set
            {
                // As with Max, a non-null value is reparented to this instance. Null clears the
                // slot.
                _min = value;
                if (value != null)
                {
                    value.ParentElement = (IAutosarObjectBase)this;
                }
            }
        }
        /// <summary>
        /// Holds the value of the <see cref="MinLength"/> property.
        /// </summary>
        private string _minLength;

        /// <summary>
        /// Gets or sets the value of the MinLength property of this instance.
        /// </summary>
        public string MinLength
        {
            get
            {
                return _minLength;
            }

            set
            {
                // A failed check only raises a validator message. The value is still stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage((object)this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MinLength", (object)value, null));
                }
                _minLength = value;
            }
        }
        /// <summary>
        /// Holds the value of the <see cref="Pattern"/> property.
        /// </summary>
        private string _pattern;
        /// <summary>
        /// Gets or sets the value of the Pattern property of this instance.
        /// </summary>
        public string Pattern
        {
            get
            {
                return _pattern;
            }

            set
            {
                _pattern = value;
            }
        }
        /// <summary>
        /// Returns the element contained in this container object that has the specified ShortName.
        /// If no element with the specified name exist, null is returned.
        /// </summary>
        /// <param name="shortName">The ShortName of the element to return.</param>
        /// <returns>The AR object identified by the parameter.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, AdminData, Introduction, then
                // Annotations. The first non-null match wins, so a name found in Desc hides the
                // same name further down the list.
                IAutosarReferrableObject result;

                // ----------------------------------
                // test against my child element Desc
                // ----------------------------------
                if (Desc != null)
                {
                    if ((result=Desc[shortName]) != null)
                    {
                        return result;
                    }
                }
                    
                // ----------------------------------
                // test against my child element AdminData
                // ----------------------------------
                if (AdminData != null)
                {
                    if ((result=AdminData[shortName]) != null)
                    {
                        return result;
                    }
                }
                    
                // ----------------------------------
                // test against my child element Introduction
                // ----------------------------------
                if (Introduction != null)
                {
                    if ((result=Introduction[shortName]) != null)
                    {
                        return result;
                    }
                }
                    
                // ----------------------------------
                // test against all collection elements of Annotations
                // ----------------------------------
                if ((result=Annotations[shortName])!=null)
                {
                    return result;
                }

                
                return null;
            }
        
        }
    }
    #endregion

    //--------------------------------------------------------------
    // Partition 3: Methods
    //--------------------------------------------------------------
    #region Methods
    public partial class SdgPrimitiveAttribute
    {
        /// <summary>
        /// Creates a new instance of the <see cref="LimitValue"/> class as the composite child object <see cref="Max"/>.
        /// </summary>
        /// <returns>A new instance of the <see cref="LimitValue"/> class.</returns>
        public ILimitValue CreateMax()
        {
            // The old Max, if any, is replaced. Because the setter runs, the new instance gets
            // this object as its parent.
            Max = V4xxMain.Factory.CreateLimitValue();
            return Max;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="LimitValue"/> class as the composite child object <see cref="Min"/>.
        /// </summary>
        /// <returns>A new instance of the <see cref="LimitValue"/> class.</returns>
        public ILimitValue CreateMin()
        {
            // The old Min is replaced, and the new instance is parented through the Min setter.
            Min = V4xxMain.Factory.CreateLimitValue();
            return Min;
        }
        /// <summary>
        /// Accepts the specified <see cref="Foundation.IVisitor"/>.
        /// See also the &quot;Visitor&quot; pattern in &quot;Design Patterns&quot; by Gamma et. al.
        /// </summary>
        /// <param name="visitor">A class implementing the <see cref="Foundation.IVisitor"/> interface.
        /// </param>
        /// <param name="role">The role in that the children together construct an <see cref="T:System.Collections.ArrayList"/>. If this parameter is null, the current object is no element of a collection.</param>
        public override void AcceptVisitor(IVisitor visitor,
                                           string role                                           = null)
        {
            // A deleted element is skipped together with its whole subtree, and the visitor never
            // sees it.
            if(IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are visited, so each MaxLevel check below
            // compares against the children's depth. For example, with MaxLevel 0 only this object
            // is visited and no child is.
            visitor.CurrentLevel++;
            // ---------------------------
            // test and visit child elements
            // ---------------------------
             if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count>0) ShortNameFragments.AcceptVisitor(visitor,"ShortNameFragments");
             // The level is re-checked before every child, since a child's visit may change
             // CurrentLevel. The visit order here fixes the order in which the visitor receives
             // children.
             if(visitor.CurrentLevel <= visitor.MaxLevel && LongName!=null) LongName.AcceptVisitor(visitor,"LongName");
             if(visitor.CurrentLevel <= visitor.MaxLevel && Desc!=null) Desc.AcceptVisitor(visitor,"Desc");
             if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData!=null) AdminData.AcceptVisitor(visitor,"AdminData");
             if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction!=null) Introduction.AcceptVisitor(visitor,"Introduction");
             if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count>0) Annotations.AcceptVisitor(visitor,"Annotations");
             if(visitor.CurrentLevel <= visitor.MaxLevel && Max!=null) Max.AcceptVisitor(visitor,"Max");
             if(visitor.CurrentLevel <= visitor.MaxLevel && Min!=null) Min.AcceptVisitor(visitor,"Min");

            // Restoring the level keeps the depth correct for this object's siblings, which the
            // parent visits next.
            visitor.CurrentLevel--;
        }
    #endregion

        //--------------------------------------------------------------
        // Partition 5: Type Descriptor
        //--------------------------------------------------------------
        #region Type Descriptor Members
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the Type Descriptor associated with this instance.
        /// </summary>
        /// <returns>The Type Descriptor associated with this instance.</returns>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then cached in a static field, so it
                // is shared by all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = (ITypeDescriptor)new TypeDescriptor(typeof(SdgPrimitiveAttribute));
                    _typeDescriptor.XsdName = "SDG-PRIMITIVE-ATTRIBUTE";
                    _typeDescriptor.QualifiedName = "SdgPrimitiveAttribute";
                    _typeDescriptor.Description = "Describes primitive special data attributes without variation. This class accepts a special data \"sd\" attribute.";
                    // Linking to the base descriptor lets inherited properties be resolved through
                    // the base rather than being listed here again.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgPrimitiveAttributeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAbstractPrimitiveAttributeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAttributeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The property descriptors are the very objects taken from the interface
                    // helpers' descriptors, not copies made for this class. Each of those names
                    // must exist there, or the indexer lookup fails during initialization.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor.PropertyDescriptors["Gid"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["Max"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["MaxLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["Min"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["MinLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["Pattern"]);
                }
        
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the Type Descriptor associated with this instance.
        /// </summary>
        /// <returns>The Type Descriptor associated with this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor() 
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True if the property was found</param>
        /// <returns>The value of the property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so any name it knows takes precedence over the names
            // below.
            object result = base.GetPropertyValue(propertyName, ref found);
            
            if (found)
            {
                return result;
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
            
            if (propertyName == "UpperMultiplicityInfinite")
            {
                found = true;
                return UpperMultiplicityInfinite;
            }
            
            if (propertyName == "Gid")
            {
                found = true;
                return Gid;
            }
            
            if (propertyName == "Max")
            {
                found = true;
                return Max;
            }
            
            if (propertyName == "MaxLength")
            {
                found = true;
                return MaxLength;
            }
            
            if (propertyName == "Min")
            {
                found = true;
                return Min;
            }
            
            if (propertyName == "MinLength")
            {
                found = true;
                return MinLength;
            }
            
            if (propertyName == "Pattern")
            {
                found = true;
                return Pattern;
            }
            
            // Resetting found matters because callers may pass it in as true. An unknown name
            // returns null with found set to false.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The property value to be set</param>
        /// <returns>True if the property is found, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first. Only names the base does not handle reach the
            // checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "LowerMultiplicity")
            {
                // A value that is not a string becomes null through the "as" cast. The property is
                // then cleared, and the method still returns true.
                LowerMultiplicity = value as string;
                return true;
            }
            
            if (propertyName == "UpperMultiplicity")
            {
                UpperMultiplicity = value as string;
                return true;
            }
            
            if (propertyName == "UpperMultiplicityInfinite")
            {
                UpperMultiplicityInfinite = value as string;
                return true;
            }
            
            if (propertyName == "Gid")
            {
                Gid = value as string;
                return true;
            }
            
            if (propertyName == "Max")
            {
                // A value that is not an ILimitValue becomes null here, which clears Max, and true
                // is still returned.
                Max = value as ILimitValue;
                return true;
            }
            
            if (propertyName == "MaxLength")
            {
                MaxLength = value as string;
                return true;
            }
            
            if (propertyName == "Min")
            {
                // A value of the wrong type clears Min through the null result of the cast.
                Min = value as ILimitValue;
                return true;
            }
            
            if (propertyName == "MinLength")
            {
                MinLength = value as string;
                return true;
            }
            
            if (propertyName == "Pattern")
            {
                Pattern = value as string;
                return true;
            }
            
            return false;
        }

        #endregion
    }

        //--------------------------------------------------------------
        // Partition 7: Deletion Methods (overridden)
        //--------------------------------------------------------------
        #region Deletion Methods
        public partial class SdgPrimitiveAttribute
        {

            /// <summary>
            /// Deletes the specified child from this instance .
            /// </summary>
            /// <param name="objectToBeDeleted">The object to be deleted.</param>
            public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
            {
                // Before being detached, the child is told to delete its own children (null means
                // all of them) and is marked deleted. This happens before it is matched against
                // the slots below.
                if (objectToBeDeleted != null)
                {
                    objectToBeDeleted.DeleteChild(null);
                    objectToBeDeleted.IsDeleted = true;
                }
                // ---------------------------
                // Test composite container elements
                // ---------------------------
                if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                {
                    ShortNameFragments.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
                }

                // ---------------------------
                // Test composite atomic elements
                // ---------------------------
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

                // ---------------------------
                // Test collection elements
                // ---------------------------
                if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
                {
                    Annotations.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
                }

                // ---------------------------
                // Test single elements.
                // ---------------------------
                if (objectToBeDeleted == null || Max == objectToBeDeleted)
                {
                    Max = null;
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || Min == objectToBeDeleted)
                {
                    Min = null;
                    return;
                }

                // This is reached only when the object matches no slot or collection of this
                // instance.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        //--------------------------------------------------------------
        // Partition 9: XML Format Methods
        //--------------------------------------------------------------
        #region Xml Format
        public partial class SdgPrimitiveAttribute
        {

            /// <summary>
            /// Writes the objects attributes and elements as an XML representation.
            /// </summary>
            /// <param name="xmlWriter">The XmlWriter to use.</param>
            public override void WriteElementsAsXml(XmlWriter xmlWriter)
            {
                // The base class writes its own elements first. The elements below must follow the
                // same fixed order that ReadElementsFromXml expects.
                base.WriteElementsAsXml(xmlWriter);

                #region XML representation of LowerMultiplicity
                if (_lowerMultiplicity != null)
                {
                    xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                    // Only non-null fields produce an element, so a null value leaves its element
                    // out rather than writing an empty one.
                    xmlWriter.WriteString(LowerMultiplicity);
                    xmlWriter.WriteEndElement();
                }
                #endregion
                #region XML representation of UpperMultiplicity
                if (_upperMultiplicity != null)
                {
                    xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(UpperMultiplicity);
                    xmlWriter.WriteEndElement();
                }
                #endregion
                #region XML representation of UpperMultiplicityInfinite
                if (_upperMultiplicityInfinite != null)
                {
                    xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(UpperMultiplicityInfinite);
                    xmlWriter.WriteEndElement();
                }
                #endregion
                #region XML representation of Gid
                if (_gid != null)
                {
                    xmlWriter.WriteStartElement("GID", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(Gid);
                    xmlWriter.WriteEndElement();
                }
                #endregion
                #region XML representation of Max
                if (_max != null)
                {
                    xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Max).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                #endregion
                #region XML representation of MaxLength
                if (_maxLength != null)
                {
                    xmlWriter.WriteStartElement("MAX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(MaxLength);
                    xmlWriter.WriteEndElement();
                }
                #endregion
                #region XML representation of Min
                if (_min != null)
                {
                    xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Min).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                #endregion
                #region XML representation of MinLength
                if (_minLength != null)
                {
                    xmlWriter.WriteStartElement("MIN-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(MinLength);
                    xmlWriter.WriteEndElement();
                }
                #endregion
                #region XML representation of Pattern
                if (_pattern != null)
                {
                    xmlWriter.WriteStartElement("PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(Pattern);
                    xmlWriter.WriteEndElement();
                }
                #endregion
            }

            /// <summary>
            /// Reads the objects attributes and elements from its XML representation.
            /// </summary>
            /// <param name="xmlReader">The XmlReader to use.</param>
            /// <exception cref="Foundation.AutosarException">If the XML structure is not as expected.</exception>
            public override void ReadElementsFromXml(XmlReader xmlReader)
            {
                // Each block below looks only at the current node and then moves past it. Elements
                // must therefore arrive in exactly this order, and any element that is out of
                // sequence is not picked up by a later block.
                base.ReadElementsFromXml(xmlReader);
                #region XML representation of LowerMultiplicity

                if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "LOWER-MULTIPLICITY"))
                {
                    // An empty element such as <LOWER-MULTIPLICITY/> has no text node. In that
                    // case the property keeps its previous value and only the element itself is
                    // skipped.
                    if (!xmlReader.IsEmptyElement)
                    {
                        // This Read steps from the start tag onto the text node, which
                        // CheckTextNode then verifies before the content is read.
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
                        LowerMultiplicity = xmlReader.ReadContentAsString();
                    }
                    // This Read moves past the end tag, or past the empty element, so the next
                    // block sees the following sibling.
                    xmlReader.Read();
                }
                #endregion
                #region XML representation of UpperMultiplicity

                if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "UPPER-MULTIPLICITY"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
                        UpperMultiplicity = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                #endregion
                #region XML representation of UpperMultiplicityInfinite

                if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-INFINITE");
                        UpperMultiplicityInfinite = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                #endregion
                #region XML representation of Gid

                if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "GID"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "GID");
                        Gid = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                #endregion
                #region XML representation of Max

                if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "MAX"))
                {
                    // CreateMax already assigns Max, and this assignment stores the same fresh
                    // instance again. Either way, any earlier Max is replaced before its content
                    // is read.
                    Max = CreateMax();
                    ((IXmlFormat)Max).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                #endregion
                #region XML representation of MaxLength

                if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "MAX-LENGTH"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-LENGTH");
                        MaxLength = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                #endregion
                #region XML representation of Min

                if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "MIN"))
                {
                    // As with MAX, a fresh LimitValue replaces any earlier Min, and it is parented
                    // to this instance through the setter.
                    Min = CreateMin();
                    ((IXmlFormat)Min).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                #endregion
                #region XML representation of MinLength

                if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "MIN-LENGTH"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-LENGTH");
                        MinLength = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                #endregion
                #region XML representation of Pattern

                if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "PATTERN"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "PATTERN");
                        Pattern = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                #endregion
            }
        }
        #endregion
}
