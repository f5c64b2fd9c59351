namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The keyword model element represents one keyword which can be used to construct names like shortname, longname
    /// or symbol, and checks them for compliance with the naming conventions.
    /// </summary>
    /// <remarks>
    /// Tags: atp.Status=draft.
    /// </remarks>
    public class Keyword : AutosarIdentifiableObject, IAutosarObject, IKeyword
    {
        /// <summary>
        /// Private field for <see cref="IKeyword.AbbrName" />.
        /// </summary>
        private string _abbrName;

        /// <summary>
        /// Private field for <see cref="IKeyword.Classifications" />.
        /// </summary>
        private IList<string> _classifications;

        /// <summary>
        /// Private field for the property <see cref="TypeDescriptor" />.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="Keyword" /> class.
        /// </summary>
        public Keyword()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Keyword" /> class as a child of the given parent.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase">object</see>.</param>
        public Keyword(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Keyword" /> class.
        /// </summary>
        /// <param name="shortName"> The short name of this object.</param>
        public Keyword(string shortName)
             : base(shortName)
        {
        }

        /// <summary>
        /// Gets or sets the abbr name.
        /// </summary>
        /// <value>
        /// The abbreviation of the keyword which shall be used instead of the keyword name in case of e.g. limited
        /// name length as in most programming languages. This complements the AbbrName used in IIdentifiable because
        /// it is intended primarily for exchange with back-end applications with restricted name length. Because of
        /// this character restrictions are allowed here which go beyond the basic shortname type used for
        /// identifiables, .i.e. individual keywords (e.g. AUTOSAR) must match the pattern defined in
        /// 13shortnameCleanupType, whereas keyword names have no additional restrictions. This e.g. allows the usage
        /// of space characters in keywords or abbreviations.
        /// </value>
        /// <remarks>Tags: atp.Status=draft xmlName=ABBR-NAME.</remarks>
        public string AbbrName
        {
            get
            {
                return this._abbrName;
            }

            set
            {
                this._abbrName = value;
            }
        }

        /// <summary>
        /// Gets the classifications list.
        /// </summary>
        /// <value>
        /// Keyword may be classified in further sub-articles, example: METERING - bus message - signal.
        /// </value>
        /// <remarks>Tags: atp.Status=draft xmlName=CLASSIFICATION xmlOrdered=true.</remarks>
        public IList<string> Classifications
        {
            get
            {
                // Created on first read so callers can add without a null check; an empty list is
                // left out of the XML.
                if (this._classifications == null)
                {
                    this._classifications = new List<string>();
                }

                return this._classifications;
            }
        }

        /// <summary>
        /// Gets an element of this element by given shortname.
        /// </summary>
        /// <param name="shortName">Identifies the requested element.</param>
        /// <value>
        /// <see cref="IAutosarReferrableObject" />.
        /// </value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in the fixed order Desc, AdminData, Introduction,
                // Annotations, and the first match wins, so a short name found in several places
                // resolves to the earliest.
                IAutosarReferrableObject element;
                if (this.Desc != null)
                {
                    element = this.Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (this.AdminData != null)
                {
                    element = this.AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (this.Introduction != null)
                {
                    element = this.Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                // Annotations has no null check, so its getter must always return a collection.
                element = this.Annotations[shortName];
                if (element != null)
                {
                    return element;
                }

                return null;
        }
        }

        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">Role of visited component.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted == true)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel += 1;
            // Children are visited one level deeper and only while that depth is within MaxLevel;
            // empty collections and null members are skipped.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            // Must mirror the increment above so that later siblings keep the right depth.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Type descriptor for this object.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and shared; the check is not locked, so first use from several
                // threads may build it more than once.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Keyword));
                    _typeDescriptor.XsdName = "KEYWORD";
                    _typeDescriptor.QualifiedName = "Keyword";
                    _typeDescriptor.Description = "This meta-class represents the ability to predefine keywords which may subsequently be used to construct names following a given naming convention, e.g. the AUTOSAR naming conventions. Note that such names is not only shortName. It could be symbol, or even longName. Application of keywords is not limited to particular names.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IKeywordHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // These keys must match the names handled in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IKeywordHelper.TypeDescriptor.PropertyDescriptors["AbbrName"]);
                    _typeDescriptor.PropertyDescriptors.Add(IKeywordHelper.TypeDescriptor.PropertyDescriptors["Classifications"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets type descriptor for this object.
        /// </summary>
        /// <returns>Type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Was a value found by the specified name.</param>
        /// <returns>Value of the property with the given <paramref name="propertyName" />.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "AbbrName")
            {
                found = true;
                return this.AbbrName;
            }

            if (propertyName == "Classifications")
            {
                found = true;
                return this.Classifications;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property to set.</param>
        /// <param name="value">Value to be set for the property.</param>
        /// <returns>True if a value was found by the specified name <paramref name="propertyName" />; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "AbbrName")
            {
                this.AbbrName = value as string;
                return true;
            }

            if (propertyName == "Classifications")
            {
                // The list is cleared before the value is enumerated, so a null or
                // non-string-sequence value throws with the old entries already lost.
                this.Classifications.Clear();
                foreach (string item in value as IEnumerable<string>)
                {
                    this.Classifications.Add(item);
                }
                return true;
            }

            return false;
          }

        /// <summary>
        /// Deletes the given child (or a child with the given role).
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is first asked to delete all of its own children, passing null, and is
            // marked deleted before it is detached here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only when a non-null object matches none of the children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Write element data to XML.
        /// </summary>
        /// <param name="xmlWriter">An <see cref="System.Xml.XmlWriter">XmlWriter</see> to write data into the XML.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The field is tested so that null omits ABBR-NAME while an empty string writes an
            // empty element.
            if (this._abbrName != null)
            {
                xmlWriter.WriteStartElement("ABBR-NAME", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.AbbrName);
                xmlWriter.WriteEndElement();
            }

            // The entries are written in list order under one wrapper; an empty list writes no
            // wrapper.
            if (this.Classifications.Count > 0)
            {
                xmlWriter.WriteStartElement("CLASSIFICATIONS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                foreach (string item in this.Classifications)
                {
                    xmlWriter.WriteStartElement("CLASSIFICATION", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(item);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read element data from XML.
        /// </summary>
        /// <param name="xmlReader">An <see cref="System.Xml.XmlReader">XmlReader</see> to read data from the XML.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ABBR-NAME"))
            {
                // An empty ABBR-NAME leaves the value unchanged and only the element itself is
                // consumed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ABBR-NAME");
                    this.AbbrName = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CLASSIFICATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Runs until the CLASSIFICATIONS end element; every other node goes to
                    // HandleUnexpectedXmlNode, which must advance the reader or the loop never
                    // ends.
                    while (!((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "CLASSIFICATIONS")))
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CLASSIFICATION"))
                        {
                            // Reads past the start tag onto the text; ReadContentAsString then
                            // stops on the end tag, which the next Read consumes.
                            var newString1 = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                newString1 = xmlReader.ReadContentAsString();
                            }
                            // Entries are appended, so reading into a keyword that already has
                            // classifications keeps the old ones in front.
                            this.Classifications.Add(newString1);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLASSIFICATIONS");
                        }
                    }
                }

                // Consumes the CLASSIFICATIONS end element, or the empty element when it had no
                // children.
                xmlReader.Read();
        }
    }
  }
}
