using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;

    #endregion
    
    /// <summary>
    /// This meta-class provides the ability to define the handle definition or an auxiliary field of a binary manifest resource.
    /// </summary>
    public class BinaryManifestItemDefinition : AutosarIdentifiableObject, IBinaryManifestItemDefinition
    {
        //--------------------------------------------------------------------------------
        /// <summary>
        /// AuxiliaryFieldDefinitions
        /// </summary>
        private IBinaryManifestItemDefinitionCollection _auxiliaryFieldDefinitions;
        /// <summary>
        /// IsOptional
        /// </summary>
        private string _isOptional;
        /// <summary>
        /// Size
        /// </summary>
        private string _size;
        /// <summary>
        /// The type descriptor of this meta-class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        ///    Constructor of BinaryManifestItemDefinition
        /// </summary>
        public BinaryManifestItemDefinition()
			: base()
        {
		}
        
        /// <summary>
        ///    Constructor of BinaryManifestItemDefinition.
        /// </summary>
        /// <param name="parent">The parent of this instance.</param>
        public BinaryManifestItemDefinition(IAutosarObjectBase parent)
			: base(parent)
        {
        }

		/// <summary>
		///    Constructor
		/// </summary>
		/// <param name="shortName">Short name of the element.</param>
		public BinaryManifestItemDefinition(string shortName)
			: base(shortName)
		{
		}
        /// <summary>
        /// AuxiliaryFieldDefinitions
        /// </summary>
        public IBinaryManifestItemDefinitionCollection AuxiliaryFieldDefinitions
        {
            // Created on first read and never replaced, so callers can hold on to the returned
            // collection and always see the same instance. The collection is made with this object
            // as its parent.
            get
            {
                if (_auxiliaryFieldDefinitions == null)
                {
                    _auxiliaryFieldDefinitions = new BinaryManifestItemDefinitionCollection(this);
                }
                return _auxiliaryFieldDefinitions;
            }
        }
        /// <summary>
        /// IsOptional
        /// </summary>
        public string IsOptional
        {
            get
            {
				return _isOptional;
            }
            set
            {
                // Validation only reports through the validator and does not reject. The value is
                // stored even if it fails the boolean pattern, so invalid input survives a
                // read/write round trip.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IsOptional", value));
                }
                _isOptional = value;
            }
        }
        /// <summary>
        /// Size
        /// </summary>
        public string Size
        {
            get
            {
				return _size;
            }
            set
            {
                // As with IsOptional, a value that fails the positive-integer pattern is reported
                // but still stored. Null is passed to the check like any other value.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Size", value));
                }
                _size = value;
            }
        }
		//--------------------------------------------------------------------------------
		#region Named children access

		/// <summary>
		/// This operator allows to access the children of this class by the child's short name.
		/// </summary>
		/// <param name="shortName">The short name of the searched child.</param>
		/// <returns>The child with the given short name; or null, if no such child exists.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
                IAutosarReferrableObject tmp;

                // Children are searched in a fixed order: auxiliary field definitions, Desc,
                // AdminData, Introduction, then Annotations. If two children share a short name,
                // the first match in this order wins.
                tmp = this.AuxiliaryFieldDefinitions[shortName];
                if (tmp != null) return tmp;

                if (this.Desc != null)
                {
                    tmp = this.Desc[shortName];
                    if (tmp != null) return tmp;
                }

                if (this.AdminData != null)
                {
                    tmp = this.AdminData[shortName];
                    if (tmp != null) return tmp;
                }

                if (this.Introduction != null)
                {
                    tmp = this.Introduction[shortName];
                    if (tmp != null) return tmp;
                }

                tmp = this.Annotations[shortName];
                if (tmp != null) return tmp;

				return null;
			}
		}
		#endregion Named children access

		#region Visitor support

        /// <summary>
        /// Support for visitor. Calls the Visit() method of the visitor that is associated with this element.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this element in the collection/composition.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted elements and everything below them are skipped entirely, so a visitor never
            // sees a subtree that has been marked deleted.
            if (this.IsDeleted) { return; }

            visitor.Visit<BinaryManifestItemDefinition>(this, role);

            // The level rises once for all children and is restored at the end. Each child is
            // visited only while the depth stays within MaxLevel. Any early return added between
            // the increment and the decrement would leave the visitor's depth off by one.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0) { this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null) { this.LongName.AcceptVisitor(visitor, "LongName"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null) { this.Desc.AcceptVisitor(visitor, "Desc"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null) { this.AdminData.AcceptVisitor(visitor, "AdminData"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null) { this.Introduction.AcceptVisitor(visitor, "Introduction"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0) { this.Annotations.AcceptVisitor(visitor, "Annotations"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AuxiliaryFieldDefinitions.Count > 0) { this.AuxiliaryFieldDefinitions.AcceptVisitor(visitor, "AuxiliaryFieldDefinitions"); }
            }
            visitor.CurrentLevel--;
        }
		#endregion Visitor support

	#region Meta-Model description

		/// <summary>
		/// Gets the type descriptor associated with the BinaryManifestItemDefinition meta-class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
		    get
		    {
                // Built lazily on first access and cached in a static field for all instances. The
                // base descriptor is fetched here, so the base class's TypeDescriptor must be
                // usable at that point.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (BinaryManifestItemDefinition));
                    _typeDescriptor.XsdName = "BINARY-MANIFEST-ITEM-DEFINITION";
                    _typeDescriptor.QualifiedName = "BinaryManifestItemDefinition";
                    _typeDescriptor.Description = "This meta-class provides the ability to define the handle definition or an auxiliary field of a binary manifest resource.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
								_typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemDefinitionHelper.TypeDescriptor);
								_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
								_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
								_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
								_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
								_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
								_typeDescriptor.PropertyDescriptors.Add(IBinaryManifestItemDefinitionHelper.TypeDescriptor.PropertyDescriptors["AuxiliaryFieldDefinitions"]);
								_typeDescriptor.PropertyDescriptors.Add(IBinaryManifestItemDefinitionHelper.TypeDescriptor.PropertyDescriptors["IsOptional"]);
								_typeDescriptor.PropertyDescriptors.Add(IBinaryManifestItemDefinitionHelper.TypeDescriptor.PropertyDescriptors["Size"]);
                }
				return _typeDescriptor;
            }
		}
		/// <summary>
		/// Returns the type descriptor for this type.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
		    return TypeDescriptor;
		}
		/// <summary>
		/// Returns the value of the specified property ("slot value").
		/// </summary>
		/// <param name="propertyName">The name of the desired property.</param>
		/// <param name="found">[OUT] true, if the property exists; otherwise false.</param>
		/// <returns>
		/// The value of the specified property ("slot value"), or null, if the property
		/// does not exist.
		/// </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence. A name that the base class resolves never reaches
			// the checks below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
				if (propertyName == "AuxiliaryFieldDefinitions")
				{
                    found = true;
                    return this.AuxiliaryFieldDefinitions;
				}
				if (propertyName == "IsOptional")
				{
                    found = true;
                    return this.IsOptional;
				}
				if (propertyName == "Size")
				{
                    found = true;
                    return this.Size;
				}
			found = false;
			return null;
		}
		/// <summary>
		/// Sets the property ("slot value") of the specified property to the given value.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to set.</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
				if (propertyName == "AuxiliaryFieldDefinitions")
				{
						this.AuxiliaryFieldDefinitions.Clear();
						foreach (IBinaryManifestItemDefinition element in (value as IEnumerable<IBinaryManifestItemDefinition>))
						{
							this.AuxiliaryFieldDefinitions.Add(element);
						}
						return true;
				}
				if (propertyName == "IsOptional")
				{
                    // A non-string value becomes null through the "as" cast and is stored as null
                    // rather than rejected.
                    this.IsOptional = value as string;
                    return true;
				}
				if (propertyName == "Size")
				{
                    this.Size = value as string;
                    return true;
				}
			return false;
		}
    /// <summary>
    /// Deletes a given (mandatory or optional) child element of this instance of BinaryManifestItemDefinition.
    /// </summary>
    /// <param name="objectToBeDeleted">Identifies the child to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
        if (objectToBeDeleted != null)
        {
				// The child first deletes its own descendants, with null meaning all of them, and
				// is then flagged. This happens before the ownership checks below, so an object
				// that turns out not to be a child is still marked deleted before the exception is
				// thrown.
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
            if (objectToBeDeleted != null) return;
        }

        if (objectToBeDeleted == null || this.AuxiliaryFieldDefinitions.Contains(objectToBeDeleted as IBinaryManifestItemDefinition))
        {
            this.AuxiliaryFieldDefinitions.DeleteChild(objectToBeDeleted);
            return;
        }
        // This is reached only when a non-null object matched none of the owned children.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// This writes the sub-elements as child xml elements to the given XmlWriter. If a sub-element
    /// has itself children, then these are written recursively.
    /// </summary>
    /// <param name="xmlWriter">The Xml writer</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
        base.WriteElementsAsXml(xmlWriter);
        // An empty collection writes no wrapper element at all, so reading back an absent wrapper
        // and an empty one gives the same result.
        if (this.AuxiliaryFieldDefinitions.Count > 0)
        {
            xmlWriter.WriteStartElement("AUXILIARY-FIELD-DEFINITIONS", XmlFormatHelpers.ArNamespaceUrl);
            // The loop casts each item to the concrete class. An item of another
            // IBinaryManifestItemDefinition implementation in the collection would throw an
            // InvalidCastException here.
            foreach (BinaryManifestItemDefinition item in this.AuxiliaryFieldDefinitions)
            {
                xmlWriter.WriteStartElement("BINARY-MANIFEST-ITEM-DEFINITION", XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }
        // The backing fields are tested so that unset values are omitted. An empty string is still
        // written as an empty element.
        if (_isOptional != null)
        {
            xmlWriter.WriteStartElement("IS-OPTIONAL", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.IsOptional);
            xmlWriter.WriteEndElement();
        }
        if (_size != null)
        {
            xmlWriter.WriteStartElement("SIZE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Size);
            xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Reads the content from an xml file into the current instance.
    /// </summary>
    /// <param name="xmlReader">The reader to be read from.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
        // Elements must appear in schema order: base elements, then AUXILIARY-FIELD-DEFINITIONS,
        // IS-OPTIONAL, then SIZE. Each block reads at most one occurrence and leaves the reader on
        // the next sibling.
        base.ReadElementsFromXml(xmlReader);
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AUXILIARY-FIELD-DEFINITIONS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                while (true)
                {
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BINARY-MANIFEST-ITEM-DEFINITION")
                    {
                        ((IXmlFormat)this.AuxiliaryFieldDefinitions.AddNew()).ReadFromXml(xmlReader);
                        // This advances past the end of the child element. ReadFromXml is expected
                        // to leave the reader on that child's closing node.
                        xmlReader.Read();
                    }
                    else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "AUXILIARY-FIELD-DEFINITIONS")
                    {
                        break;
                    }
                    else
                    {
                        // Unknown nodes inside the wrapper are handed to the shared handler. The
                        // loop relies on that handler to advance the reader, otherwise it would
                        // never end.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUXILIARY-FIELD-DEFINITIONS");
                    }
                }
            }
            // This consumes the wrapper's end tag, or the self-closing element when it was empty.
            xmlReader.Read();
        }
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IS-OPTIONAL")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-OPTIONAL");
                // The value goes through the property setter, so a text that fails the pattern
                // check is reported during reading but still kept.
                this.IsOptional = xmlReader.ReadContentAsString();
            }
            // For an empty element nothing is assigned, and the property keeps its previous value,
            // which is null on a fresh instance.
            xmlReader.Read();
        }
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIZE")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE");
                this.Size = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
    }
	#endregion Meta-Model description
    }
}
