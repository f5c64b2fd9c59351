/*
 * Models an identifiable rapid-prototyping profile. It holds two service-point ids kept as
 * strings, two owned C-identifier children for the symbols placed before and after a service
 * point, and an optional stimulation-enabler enum with a presence flag. The id setters report
 * values that fail a positive-integer check to the validator but store them anyway, and the symbol
 * setters make this profile the parent of the assigned child. The short-name lookup, visitor walk
 * and DeleteChild all cover the inherited children, and the walk and DeleteChild also cover the
 * two symbols. The XML reader and writer handle this class's five elements after the base ones, in
 * one fixed order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives

	using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Xml;

	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.V4xx;

    #endregion // Using Directives

    public partial class RptProfile : AutosarIdentifiableObject, IRptProfile
    {
        #region Declarations

        /// <summary>
        /// Kept as text; null means the id is absent and no element is written for it.
        /// </summary>
        private string _maxServicePointId;
        private string _minServicePointId;
        /// <summary>
        /// Owned child objects: the setters make this profile their ParentElement.
        /// </summary>
        private ICIdentifier _servicePointSymbolPost;
        private ICIdentifier _servicePointSymbolPre;
        /// <summary>
        /// Meaningful only while _hasStimEnabler is true.
        /// </summary>
        private RptEnablerImplTypeEnum _stimEnabler;
        private bool _hasStimEnabler;

        /// <summary>
        /// Shared across instances and built lazily by TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Declarations
        #region Constructors

        public RptProfile()
        {
        }

        public RptProfile (IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base constructor, which handles naming.
        /// </summary>
        public RptProfile (string shortName) : 
                base(shortName)
        {
        }

        #endregion // Constructors

        #region IRptProfile Members

        /// <summary>
        /// The setter does not reject bad input. When CheckPositiveIntegerFacets fails, it submits
        /// a pattern-constraint message naming this element's path and the property, then stores
        /// the value anyway.
        /// </summary>
        public string MaxServicePointId
        {
            get
            {
                return this._maxServicePointId;
            }

            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxServicePointId", value));
                }

                // The value is stored whatever the check found, so a string that fails it is still
                // kept and later written to XML.
                this._maxServicePointId = value;
            }
        }

        /// <summary>
        /// Same validate-then-store behaviour as MaxServicePointId; nothing checks the relation
        /// between the two ids.
        /// </summary>
        public string MinServicePointId
        {
            get
            {
                return this._minServicePointId;
            }

            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MinServicePointId", value));
                }

                this._minServicePointId = value;
            }
        }

        /// <summary>
        /// Assigning a child makes this profile its ParentElement; assigning null just empties the
        /// field, and the child that was held before is dropped from it.
        /// </summary>
        public ICIdentifier ServicePointSymbolPost
        {
            get
            {
                return this._servicePointSymbolPost;
            }

            set
            {
                this._servicePointSymbolPost = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Same ownership rule as ServicePointSymbolPost.
        /// </summary>
        public ICIdentifier ServicePointSymbolPre
        {
            get
            {
                return this._servicePointSymbolPre;
            }

            set
            {
                this._servicePointSymbolPre = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Optional enum: the getter throws until a value is assigned, so check HasStimEnabler
        /// first; any assignment sets the flag.
        /// </summary>
        public RptEnablerImplTypeEnum StimEnabler
        {
            get
            {
                if (!HasStimEnabler)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'RptProfile.StimEnabler' failed. A value must be assigned first.");
                }
                return this._stimEnabler;
            }

            set
            {
                this._stimEnabler = value;
                this.HasStimEnabler = true;
            }
        }

        /// <summary>
        /// Clearing the flag hides the value from the getter and the XML writer without resetting
        /// the stored enum.
        /// </summary>
        public bool HasStimEnabler
        {
            get { return this._hasStimEnabler; }
            set { this._hasStimEnabler = value; }
        }

        #endregion // IRptProfile

        #region IIdentifiable Members
        #endregion // IIdentifiable

        #region IReferrable Members

        /// <summary>
        /// Gets the element in this.Desc.SL, this.Intro.SL or this.SL with the short name value equal to 'shortName'
        /// </summary>
        /// <returns>the element if it has been found; otherwise, 'null'.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches Desc, then AdminData, then Introduction, then Annotations, and returns the
            // first non-null match; the two service-point symbols are not searched, and null means
            // no match anywhere.
            get
            {
                IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                        return result;
                }
                result = this.Annotations[shortName];
                if (result != null)
                    return result;
                return null;
            }
        }
        #endregion // IReferrable

        #region IShortNameSequence Members

        #endregion // IShortNameSequence

        #region Structuring Elements

        /// <summary>
        /// Replaces any existing post symbol with a new factory-made identifier, which the setter
        /// re-parents to this profile, and returns the stored instance.
        /// </summary>
        public ICIdentifier CreateServicePointSymbolPost()
        {
            this.ServicePointSymbolPost = V4xxMain.Factory.CreateCIdentifier();
            return this.ServicePointSymbolPost;
        }

        /// <summary>
        /// Same as CreateServicePointSymbolPost, for the pre symbol.
        /// </summary>
        public ICIdentifier CreateServicePointSymbolPre()
        {
            this.ServicePointSymbolPre = V4xxMain.Factory.CreateCIdentifier();
            return this.ServicePointSymbolPre;
        }

        #endregion // Structuring Elements
        #region IVisitable Members

        /// <summary>
        /// Reports this object, then its present children in a fixed order: short-name fragments,
        /// long name, desc, admin data, introduction, annotations, post symbol, pre symbol. Each
        /// child is visited only while CurrentLevel &lt;= MaxLevel; e.g. with CurrentLevel 0 and
        /// MaxLevel 0, the increment makes it 1, so only the profile itself is reported.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // bail out if the object has been deleted
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level goes up before the children are visited and down after them, so the
            // visitor's level is back where it was when this method returns.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.ServicePointSymbolPost != null)
            {
                this.ServicePointSymbolPost.AcceptVisitor(visitor, "ServicePointSymbolPost");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.ServicePointSymbolPre != null)
            {
                this.ServicePointSymbolPre.AcceptVisitor(visitor, "ServicePointSymbolPre");
            }

            visitor.CurrentLevel--;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Built once on first access; the five property descriptors are fetched by name from the
        /// interface helper, so the names must match its keys.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RptProfile));
                    _typeDescriptor.XsdName = "RPT-PROFILE";
                    _typeDescriptor.QualifiedName = "RptProfile";
                    _typeDescriptor.Description = "The RptProfile describes the common properties of a Rapid Prototyping method.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRptProfileHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IRptProfileHelper.TypeDescriptor.PropertyDescriptors["MaxServicePointId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptProfileHelper.TypeDescriptor.PropertyDescriptors["MinServicePointId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptProfileHelper.TypeDescriptor.PropertyDescriptors["ServicePointSymbolPost"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptProfileHelper.TypeDescriptor.PropertyDescriptors["ServicePointSymbolPre"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptProfileHelper.TypeDescriptor.PropertyDescriptors["StimEnabler"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // Static Methods

        #region IAutosarObject Members

        /// <summary>
        /// Base properties are resolved first. The ids and symbols are returned as they are,
        /// possibly null, with found set to true; StimEnabler gives null when its flag is clear.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseResult = base.GetPropertyValue (propertyName, ref found);
            if (found)
            {
                return baseResult;
            }

            if (propertyName == "MaxServicePointId")
            {
                found = true;
                return MaxServicePointId;
            }
            if (propertyName == "MinServicePointId")
            {
                found = true;
                return MinServicePointId;
            }
            if (propertyName == "ServicePointSymbolPost")
            {
                found = true;
                return ServicePointSymbolPost;
            }
            if (propertyName == "ServicePointSymbolPre")
            {
                found = true;
                return ServicePointSymbolPre;
            }
            if (propertyName == "StimEnabler")
            {
                found = true;
                if (HasStimEnabler)
                {
                    return StimEnabler;
                }
                return null;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// The reference properties use an 'as' conversion, so a value of the wrong type becomes
        /// null and clears the property instead of throwing: passing an int for MaxServicePointId
        /// stores null. Assignments go through the setters, so validation and re-parenting still
        /// happen.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue (propertyName, value))
            {
                return true;
            }

            if (propertyName == "MaxServicePointId")
            {
                MaxServicePointId = value as string;
                return true;
            }
            if (propertyName == "MinServicePointId")
            {
                MinServicePointId = value as string;
                return true;
            }
            if (propertyName == "ServicePointSymbolPost")
            {
                ServicePointSymbolPost = value as ICIdentifier;
                return true;
            }
            if (propertyName == "ServicePointSymbolPre")
            {
                ServicePointSymbolPre = value as ICIdentifier;
                return true;
            }
            // null clears the presence flag; any other value is cast to the enum, and an unrelated
            // type makes the cast throw.
            if (propertyName == "StimEnabler")
            {
                if (value == null)
                {
                    HasStimEnabler = false;
                    return true;
                }
                StimEnabler = (RptEnablerImplTypeEnum) value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// For a specific object, it first empties that object's own subtree and flags it deleted,
        /// then clears the single slot or collection entry that holds it and returns. An object
        /// held by none of them reaches the final else and throws ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Delete child objects first
            if (objectToBeDeleted != null)
            {
                // The child's DeleteChild(null) cascades the removal through the child's own
                // children before the child itself is marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // Once a specific object has been removed, returning here keeps the later slots
                // untouched.
                if (objectToBeDeleted != null) return;
            }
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
            if (objectToBeDeleted == null || Annotations.Contains((objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ServicePointSymbolPost == objectToBeDeleted)
            {
                ServicePointSymbolPost = null;
                if (objectToBeDeleted != null) return;
            }
            // This is the last slot, so with a null argument it clears the pre symbol and ends
            // normally; a non-null object that matched no earlier slot and is not the pre symbol
            // gets to the else.
            if (objectToBeDeleted == null || ServicePointSymbolPre == objectToBeDeleted)
            {
                ServicePointSymbolPre = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion // IAutosarObject

        #region IXmlFormat Members

        /// <summary>
        /// Writes the elements of the element as Xml
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // After the base elements come MAX-SERVICE-POINT-ID, MIN-SERVICE-POINT-ID,
            // SERVICE-POINT-SYMBOL-POST, SERVICE-POINT-SYMBOL-PRE and STIM-ENABLER, each only when
            // present; this is the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // The backing field is tested directly, so an empty but non-null id is still written,
            // as an element with no text.
            if (this._maxServicePointId != null)
            {
                xmlWriter.WriteStartElement("MAX-SERVICE-POINT-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxServicePointId);
                xmlWriter.WriteEndElement();
            }

            if (this._minServicePointId != null)
            {
                xmlWriter.WriteStartElement("MIN-SERVICE-POINT-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MinServicePointId);
                xmlWriter.WriteEndElement();
            }

            if (this.ServicePointSymbolPost != null)
            {
                // The wrapper element is written here, and the child identifier writes its own
                // content inside it.
                xmlWriter.WriteStartElement("SERVICE-POINT-SYMBOL-POST", XmlFormatHelpers.ArNamespaceUrl);
                this.ServicePointSymbolPost.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.ServicePointSymbolPre != null)
            {
                xmlWriter.WriteStartElement("SERVICE-POINT-SYMBOL-PRE", XmlFormatHelpers.ArNamespaceUrl);
                this.ServicePointSymbolPre.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.HasStimEnabler)
            {
                xmlWriter.WriteStartElement("STIM-ENABLER", XmlFormatHelpers.ArNamespaceUrl);
                // The enum name is written with underscores turned into hyphens, the reverse of
                // what the reader does.
                xmlWriter.WriteString(this.StimEnabler.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the elements of the element from Xml
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reads the optional elements in the same fixed order as the writer; an element that
            // is absent is skipped, and one out of order is not consumed here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-SERVICE-POINT-ID")
            {
                // An empty id element leaves the property unchanged, and the Read after the block
                // moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SERVICE-POINT-ID");
                    
                    // Assigning through the setter means an id read from a file also gets the
                    // positive-integer check and a validator message if it fails.
                    this.MaxServicePointId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-SERVICE-POINT-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-SERVICE-POINT-ID");
                    
                    this.MinServicePointId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-POINT-SYMBOL-POST")
            {
                // Create already stores a fresh identifier as this property; the new child then
                // reads its content starting on the wrapper element.
                this.ServicePointSymbolPost = this.CreateServicePointSymbolPost();
                this.ServicePointSymbolPost.ReadFromXml(xmlReader);
                // Advances one node past where the child's ReadFromXml leaves the reader.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-POINT-SYMBOL-PRE")
            {
                this.ServicePointSymbolPre = this.CreateServicePointSymbolPre();
                this.ServicePointSymbolPre.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STIM-ENABLER")
            {
                // Same as in the writer but reversed: an empty element leaves StimEnabler unset,
                // and text that does not parse after hyphens become underscores leaves the
                // property unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STIM-ENABLER");
                    RptEnablerImplTypeEnum StimEnabler;
                    string StimEnablerString = xmlReader.ReadContentAsString().Replace("-", "_");
                    if (XmlFormatUtilities.TryParseEnum(StimEnablerString, out StimEnabler, this, "StimEnabler"))
                    {
                        this.StimEnabler = StimEnabler;
                    }
                }
                // Moves past the end tag that ReadContentAsString stopped on, or past the empty
                // element.
                xmlReader.Read();
            }

        }
        #endregion // IXmlFormat
    }
}
