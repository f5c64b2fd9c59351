/*
 * Holds one diagnostic security level as an identifiable model element: an optional variation
 * point child, four size and count values kept as text, and an optional delay time. Values come in
 * through the property setters, through the name-based SetPropertyValue, or through
 * ReadElementsFromXml, and go out through the getters, GetPropertyValue or WriteElementsAsXml.
 * Every override first hands the work to the base class for inherited data, then handles this
 * class's own properties. The XML writer and reader use one fixed element order, and the reader
 * depends on that order. Visitor traversal and deletion cover the inherited children plus the
 * variation point, while the indexer searches only some of them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;
    
    
    /// <summary>
    /// ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations are not declared
    /// here and come from the base class, yet the indexer, AcceptVisitor and DeleteChild below
    /// treat them as children alongside VariationPoint.
    /// </summary>
    public class DiagnosticSecurityLevel : AutosarIdentifiableObject, IDiagnosticSecurityLevel
    {
        
        /// <summary>
        /// Optional child element; whatever object is assigned here gets its ParentElement pointed
        /// back at this level.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Kept as text rather than as a number, and null means the value is absent, so no XML
        /// element is written for it; _keySize, _numFailedSecurityAccess and _seedSize follow the
        /// same rule.
        /// </summary>
        private string _accessDataRecordSize;

        private string _keySize;

        private string _numFailedSecurityAccess;

        /// <summary>
        /// Only meaningful while _hasSecurityDelayTime is true, because a double has no null state
        /// that could mark the value as absent.
        /// </summary>
        private double _securityDelayTime;

        private bool _hasSecurityDelayTime;

        private string _seedSize;

        /// <summary>
        /// Built on the first read of TypeDescriptor and shared by all instances from then on.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public DiagnosticSecurityLevel()
        {
        }
        
        /// <summary>
        /// Hands the owner to the base class so the element starts out attached; the string
        /// overload below names the element instead.
        /// </summary>
        public DiagnosticSecurityLevel(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public DiagnosticSecurityLevel(string shortName) : 
                base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The field is assigned first and then the new child is re-parented; a null value
                // only empties the slot and touches no object.
                this._variationPoint = value;
                if ((value != null))
                {
                    ((IAutosarObjectBase)(value)).ParentElement = this;
                }
            }
        }
        
        public string AccessDataRecordSize
        {
            get
            {
                return this._accessDataRecordSize;
            }
            set
            {
                // The check only reports a problem: a value that fails the positive-integer facets
                // raises a pattern-constraint message carrying the element path and property name,
                // and the value is still stored on the next line; KeySize, NumFailedSecurityAccess
                // and SeedSize behave the same way.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "AccessDataRecordSize", value, null));
                }
                this._accessDataRecordSize = value;
            }
        }
        
        public string KeySize
        {
            get
            {
                return this._keySize;
            }
            set
            {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "KeySize", value, null));
                }
                this._keySize = value;
            }
        }
        
        public string NumFailedSecurityAccess
        {
            get
            {
                return this._numFailedSecurityAccess;
            }
            set
            {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NumFailedSecurityAccess", value, null));
                }
                this._numFailedSecurityAccess = value;
            }
        }
        
        public double SecurityDelayTime
        {
            get
            {
                // The getter throws instead of returning 0, so an unset delay is never mistaken
                // for a delay of zero; callers that may meet an unset value should test
                // HasSecurityDelayTime first, or use GetPropertyValue, which returns null in that
                // case.
                if ((this.HasSecurityDelayTime == false))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticSecurityLevel.SecurityDelayTime\' failed" +
                            ". A value must be assigned first.");
                }
                return this._securityDelayTime;
            }
            set
            {
                this._securityDelayTime = value;
                // Any assignment raises the flag, so even assigning 0.0 makes the property
                // present, and WriteElementsAsXml then emits a SECURITY-DELAY-TIME element for it.
                this.HasSecurityDelayTime = true;
            }
        }
        
        public bool HasSecurityDelayTime
        {
            get
            {
                return this._hasSecurityDelayTime;
            }
            set
            {
                // Clearing the flag leaves the stored number in place, so setting the flag back to
                // true makes the getter return the earlier value, or 0 if no value was ever
                // assigned.
                this._hasSecurityDelayTime = value;
            }
        }
        
        public string SeedSize
        {
            get
            {
                return this._seedSize;
            }
            set
            {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SeedSize", value, null));
                }
                this._seedSize = value;
            }
        }
        
        /// <summary>
        /// Looks up a referrable descendant by short name in Desc, AdminData, Introduction,
        /// Annotations and VariationPoint, in that order, and returns the first non-null match;
        /// ShortNameFragments and LongName are not searched, and null comes back when no searched
        /// child knows the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if ((this.Desc != null))
                {
                    result = this.Desc[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                if ((this.AdminData != null))
                {
                    result = this.AdminData[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                if ((this.Introduction != null))
                {
                    result = this.Introduction[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                result = this.Annotations[shortName];
                if ((result != null))
                {
                    return result;
                }
                if ((this.VariationPoint != null))
                {
                    result = this.VariationPoint[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                return null;
            }
        }
        
        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory; the setter
        /// parents the new object to this element, and the method returns it for the caller to
        /// fill.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// The visitor object is accepted by the current element
        /// </summary>
        /// <param name="visitor">The visitor object that will be accepted</param>
        /// <param name="role">The parent child role that is visited right now</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, and the visitor is not
            // called for it at all.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit<DiagnosticSecurityLevel>(this, role);
            // The depth is raised after this element is visited, so every child check below
            // compares the children's level with MaxLevel.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Example: with MaxLevel 2 and this element at level 2, Visit runs, the level becomes
            // 3, and all child blocks are skipped because 3 > 2.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0)))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restoring the depth lets the following siblings in the parent's traversal see the
            // same level this element started from.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and then cached; later calls return the same
                // object.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSecurityLevel));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SECURITY-LEVEL";
                    _typeDescriptor.QualifiedName = "DiagnosticSecurityLevel";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a security level considered for d" +
                        "iagnostic purposes.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticSecurityLevels";
                    // Linking the base descriptor lets inherited property descriptors be reached
                    // through the base chain instead of being listed again here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSecurityLevelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is taken by name from the interface descriptor that
                    // defines it, and these are the same names that GetPropertyValue and
                    // SetPropertyValue dispatch on.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityLevelHelper.TypeDescriptor.PropertyDescriptors["AccessDataRecordSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityLevelHelper.TypeDescriptor.PropertyDescriptors["KeySize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityLevelHelper.TypeDescriptor.PropertyDescriptors["NumFailedSecurityAccess"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityLevelHelper.TypeDescriptor.PropertyDescriptors["SecurityDelayTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityLevelHelper.TypeDescriptor.PropertyDescriptors["SeedSize"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base class first; only when it reports
            // them as not found does this class check its own names.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "AccessDataRecordSize"))
            {
                found = true;
                return this.AccessDataRecordSize;
            }
            if ((propertyName == "KeySize"))
            {
                found = true;
                return this.KeySize;
            }
            if ((propertyName == "NumFailedSecurityAccess"))
            {
                found = true;
                return this.NumFailedSecurityAccess;
            }
            if ((propertyName == "SecurityDelayTime"))
            {
                found = true;
                // For SecurityDelayTime the call returns null when the value is unset, instead of
                // letting the getter throw, and otherwise returns the double boxed as an object.
                if ((this.HasSecurityDelayTime == true))
                {
                    return this.SecurityDelayTime;
                }
                return null;
            }
            if ((propertyName == "SeedSize"))
            {
                found = true;
                return this.SeedSize;
            }
            
            // An unknown name leaves found false, so the caller can tell it apart from a known
            // property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The return value tells whether the name was handled; true from the base means an
            // inherited property was set and nothing here runs.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if ((propertyName == "VariationPoint"))
            {
                // The 'as' casts turn a value of the wrong type into null, which is then stored as
                // if the property had been cleared; string values still pass through the
                // validating setters.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "AccessDataRecordSize"))
            {
                this.AccessDataRecordSize = (value as string);
                return true;
            }
            if ((propertyName == "KeySize"))
            {
                this.KeySize = (value as string);
                return true;
            }
            if ((propertyName == "NumFailedSecurityAccess"))
            {
                this.NumFailedSecurityAccess = (value as string);
                return true;
            }
            if ((propertyName == "SecurityDelayTime"))
            {
                // Null clears only the presence flag and leaves the stored number, which matches
                // how GetPropertyValue reports an unset delay.
                if ((value == null))
                {
                    this.HasSecurityDelayTime = false;
                    return true;
                }
                // The unboxing cast needs a boxed double; a boxed int or a string fails the cast
                // rather than being converted.
                this.SecurityDelayTime = ((double)(value));
                return true;
            }
            if ((propertyName == "SeedSize"))
            {
                this.SeedSize = (value as string);
                return true;
            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific child first has its own children deleted through the null mode and is
            // then flagged as deleted, which also makes AcceptVisitor skip it from then on.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each block runs without returning, so all
            // collections and single slots are emptied in turn; a non-null argument stops at the
            // first slot that holds it.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // Casting to object forces a reference comparison, so only the very instance held in
            // LongName matches, never one that merely looks equal.
            if (((objectToBeDeleted == null) 
                        || ((object)this.LongName == objectToBeDeleted)))
            {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || ((object)this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || ((object)this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || ((object)this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                this.VariationPoint = null;
                // As the last slot this returns in both modes, so the exception below is only
                // reached by a non-null object that no slot holds.
                return;
            }
            // The exception is raised when the given object is not held in any child slot of this
            // element.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, and this class's elements follow in the order
            // the reader expects.
            base.WriteElementsAsXml(xmlWriter);

            #region Write property 'VariationPoint'.
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            #endregion // Write property 'VariationPoint'.
            #region Write property 'AccessDataRecordSize'.
            // Absent values are left out entirely instead of being written as empty elements; the
            // backing field and the getter return the same value here.
            if ((this._accessDataRecordSize != null))
            {
                xmlWriter.WriteStartElement("ACCESS-DATA-RECORD-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.AccessDataRecordSize);
                xmlWriter.WriteEndElement();
            }
            #endregion // Write property 'AccessDataRecordSize'.
            #region Write property 'KeySize'.
            if ((this._keySize != null))
            {
                xmlWriter.WriteStartElement("KEY-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.KeySize);
                xmlWriter.WriteEndElement();
            }
            #endregion // Write property 'KeySize'.
            #region Write property 'NumFailedSecurityAccess'.
            if ((this._numFailedSecurityAccess != null))
            {
                xmlWriter.WriteStartElement("NUM-FAILED-SECURITY-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NumFailedSecurityAccess);
                xmlWriter.WriteEndElement();
            }
            #endregion // Write property 'NumFailedSecurityAccess'.
            #region Write property 'SecurityDelayTime'.
            // An unset delay is left out of the output, because the getter would throw for it.
            if ((this.HasSecurityDelayTime == true))
            {
                xmlWriter.WriteStartElement("SECURITY-DELAY-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // The number is turned into text by the shared helper rather than by the current
                // culture's default formatting.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.SecurityDelayTime));
                xmlWriter.WriteEndElement();
            }
            #endregion // Write property 'SecurityDelayTime'.
            #region Write property 'SeedSize'.
            if ((this._seedSize != null))
            {
                xmlWriter.WriteStartElement("SEED-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SeedSize);
                xmlWriter.WriteEndElement();
            }
            #endregion // Write property 'SeedSize'.
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reader consumes the inherited elements and leaves the reader on the first
            // element that belongs to this class, or on whatever node follows.
            base.ReadElementsFromXml(xmlReader);

            #region Read property 'VariationPoint'.
            // Each block checks the current node only once and in the written order, so an element
            // that appears out of sequence is not read here and stays for the caller's reader.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // The new child reads its own content from the reader; the extra Read then moves
                // past the node that ReadFromXml leaves the reader on.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            #endregion // Read property 'VariationPoint'.
            #region Read property 'AccessDataRecordSize'.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ACCESS-DATA-RECORD-SIZE")))
            {
                // An empty element such as <ACCESS-DATA-RECORD-SIZE/> has no text node, so the
                // property keeps its value and only the Read below runs to step past the tag.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-DATA-RECORD-SIZE");
                    // The text is assigned through the property setter, so a value that is not a
                    // positive integer raises a validator message but is still stored;
                    // ReadContentAsString leaves the reader on the end tag.
                    this.AccessDataRecordSize = xmlReader.ReadContentAsString();
                }
                // This Read steps past the end tag, or past the empty element, so the next block
                // sees the following sibling.
                xmlReader.Read();
            }
            #endregion // Read property 'AccessDataRecordSize'.
            #region Read property 'KeySize'.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "KEY-SIZE")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEY-SIZE");
                    this.KeySize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            #endregion // Read property 'KeySize'.
            #region Read property 'NumFailedSecurityAccess'.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NUM-FAILED-SECURITY-ACCESS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NUM-FAILED-SECURITY-ACCESS");
                    this.NumFailedSecurityAccess = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            #endregion // Read property 'NumFailedSecurityAccess'.
            #region Read property 'SecurityDelayTime'.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SECURITY-DELAY-TIME")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-DELAY-TIME");
                    // ReadContentAsDouble parses the text using the XML double format, and the
                    // setter raises HasSecurityDelayTime; text that is not a valid double makes
                    // the conversion throw.
                    this.SecurityDelayTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            #endregion // Read property 'SecurityDelayTime'.
            #region Read property 'SeedSize'.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SEED-SIZE")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEED-SIZE");
                    this.SeedSize = xmlReader.ReadContentAsString();
                }
                // This step leaves the reader on whatever follows the last element of this class,
                // for the caller to handle.
                xmlReader.Read();
            }
            #endregion // Read property 'SeedSize'.
        }
    }
}
