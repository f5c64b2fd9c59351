namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;



    #region VlanConfig 

    /// <summary>
    /// Container for VLAN Configuration.
    /// </summary>
    public class VlanConfig : AutosarIdentifiableObject, IVlanConfig
    {
        #region Construction, destruction, initialization

        /// <summary>
        /// The default constructor.
        /// </summary>
        public VlanConfig()
        {
        }

        /// <summary>
        /// Constructor that takes a parent.
        /// </summary>
        /// <param name="parent">The parent of this class.</param>
        public VlanConfig(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor that takes a short name.
        /// </summary>
        /// <param name="shortName">The <see cref="P:IReferrable.ShortName"/> of the new object.</param>
        public VlanConfig(string shortName)
            : base(shortName)
        {
        }
        #endregion // Construction, destruction, initialization

        #region IVlanConfig implementation

        // _vlanIdentifier
        private string _vlanIdentifier;

        /// <summary>
        /// Gets or sets the <see cref="P:VlanIdentifier"/> property.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The value must match these facets:
        /// <list type="bullet">
        /// <item><description>pattern = [0-9]+</description></item>
        /// </list>
        /// </para>
        /// </remarks>
        public string VlanIdentifier
        {
            get
            {
                return _vlanIdentifier;
            }
            set
            {
                // A value that fails the check is still stored. The failure is only reported to
                // the validator as a pattern violation, so invalid text from a file or a caller is
                // kept and written out again.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // ElementPath places the message on this object in the model.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "VlanIdentifier", value));
                }
                // The field is written after validation in every case, including when the value is
                // null.
                this._vlanIdentifier = value;
            }
        }



        /// <summary>
        /// Gets a child by its ShortName.
        /// </summary>
        /// <param name="shortName">The ShortName of the child to be found.</param>
        /// <remarks>
        /// This implementation searches the collected items.
        /// </remarks>
        /// <returns>The referrable object.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
		        // Unlike ViewMapSet, this indexer has no collection of its own, so only the
		        // inherited members are searched, in the order Desc, AdminData, Introduction,
		        // Annotations.
		        if (Desc != null)
                {
                    IAutosarReferrableObject foundObject = Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
		        }

                if (AdminData != null)
                {
                    IAutosarReferrableObject foundObject = AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
		        }
		  
		        if (Introduction != null)
                {
                    IAutosarReferrableObject foundObject = Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
		        }

		        IAutosarReferrableObject selfValue = Annotations[shortName];
                if (selfValue != null)
                {
                    return selfValue;
                }



                return null;
            }
        }
        #endregion // IVlanConfig implementation
        #region Visitor

        /// <summary>
        /// This method is called by a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role=null) 
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised once for the inherited children and lowered at the end. The
            // identifier is a plain string, not a child node, so it is never visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // ShortNameFragments
                if (ShortNameFragments.Count>0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // LongName
                if (LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // Desc
                if (Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // AdminData
                if (AdminData != null)
                {
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // Introduction
                if (Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel<=visitor.MaxLevel)
            {
                // Annotations
                if (Annotations.Count>0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }
            visitor.CurrentLevel--;
        }

        #endregion // Visitor

        #region IAutosarObjectBase implementation

        // _typeDescriptor
        static private ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type information for <see cref="T:VlanConfig"/>.
        /// </summary>
        /// <remarks>
        /// The returned <see cref="T:ITypeDescriptor"/> describes the purpose and the
        /// structure of the class.
        /// </remarks>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(VlanConfig));
                    _typeDescriptor.XsdName = "VLAN-CONFIG";
                    _typeDescriptor.QualifiedName = "VlanConfig";
                    _typeDescriptor.Description = "VLAN Configuration attributes";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IVlanConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Only VlanIdentifier is added here, because the inherited properties come
                    // from the base descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IVlanConfigHelper.TypeDescriptor.PropertyDescriptors["VlanIdentifier"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type information of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property whose
        /// value is returned, e.g. "ShortName".
        /// </param>
        /// <param name="found"><c>true</c> if the property exists.</param>
        /// <returns>The value of the property with the name <paramref name="propertyName"/>.</returns>
        /// <remarks>
        /// This method returns the property values for the properties defined in
        /// <see cref="F:TypeDescriptor"/>.
        /// </remarks>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            switch (propertyName)
            {
                case "VlanIdentifier":
                    found = true;
                    return VlanIdentifier;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property whose
        /// value is set, e.g. "ShortName".
        /// </param>
        /// <param name="value">The new value of the property.</param>
        /// <returns><c>true</c> if the property was found and could be set, otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "VlanIdentifier":
                    // A value that is not a string becomes null through the "as" cast. The setter
                    // then reports the failed pattern check and clears the identifier.
                    VlanIdentifier = value as string;
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the given object from the children.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Firstly handle all children
		    if (objectToBeDeleted != null)
            {
		        // The target is emptied and flagged as deleted before it is unlinked, so any other
		        // reference to it is skipped by visitors.
		        objectToBeDeleted.DeleteChild(null);
		        objectToBeDeleted.IsDeleted = true;
	        }

            // Call base class
        	if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // ShortNameFragments
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

        	if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // LongName
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

        	if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                // Desc
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

        	if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                // AdminData
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

        	if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                // Introduction
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

        	if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                // Annotations
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            // An object that belongs to none of the members ends here, and it has already been
            // marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion // IAutosarObjectBase implementation

        #region IXmlFormat implementation

        /// <summary>
        /// Writes the element's content to the XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter that is used for writing.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations
            base.WriteElementsAsXml(xmlWriter);

            // VlanIdentifier
            if (_vlanIdentifier != null)
            {
                xmlWriter.WriteStartElement("VLAN-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                // The text is written as stored, so a value that failed the pattern check during
                // reading or setting is written back unchanged.
                xmlWriter.WriteString(this.VlanIdentifier);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the element's content from the XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader that is used for reading.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations
            base.ReadElementsFromXml(xmlReader);

            // VlanIdentifier
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VLAN-IDENTIFIER")
            {
                // For an empty <VLAN-IDENTIFIER/>, the property is not set and keeps its earlier
                // value, which is null on a new object.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // CheckTextNode is called before reading the content, so the reader is
                    // expected to be on a text node here.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VLAN-IDENTIFIER");
                    // The value goes through the setter, so a non-numeric value from the file is
                    // reported to the validator but still kept.
                    this.VlanIdentifier = xmlReader.ReadContentAsString();
                }
                // This moves past the end tag, or past the empty element when there is no content.
                xmlReader.Read();
            }
        }
		#endregion // IXmlFormat implementation
    }
	#endregion // VlanConfig

}
