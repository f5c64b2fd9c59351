namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;

    #endregion
    
    /// <summary>
    /// This meta-class has the ability to provide a numerical value for a binary manifest item.
    /// </summary>
    public class BinaryManifestItemNumericalValue : AutosarObject, IBinaryManifestItemNumericalValue
    {
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Value
        /// </summary>
        private string _value;
        /// <summary>
        /// The type descriptor of this meta-class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        ///    Constructor of BinaryManifestItemNumericalValue
        /// </summary>
        public BinaryManifestItemNumericalValue()
			: base()
        {
		}
        
        /// <summary>
        ///    Constructor of BinaryManifestItemNumericalValue.
        /// </summary>
        /// <param name="parent">The parent of this instance.</param>
        public BinaryManifestItemNumericalValue(IAutosarObjectBase parent)
			: base(parent)
        {
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get
            {
				return _value;
            }
            set
            {
                // The check runs for every value, including null. A failing value is reported but
                // still stored.
                if (!DomainClassHelpers.CheckNumericalValueFacets(value))
                {
                    // The error path points at the nearest referrable ancestor with "/.../"
                    // appended, because this element has no path of its own. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value));
                }
                _value = value;
            }
        }
		#region Visitor support

        /// <summary>
        /// Support for visitor. Calls the Visit() method of the visitor that is associated with this element.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this element in the collection/composition.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // This element has no children, so there is no level bookkeeping. A deleted instance
            // is skipped.
            if (this.IsDeleted) { return; }

            visitor.Visit<BinaryManifestItemNumericalValue>(this, role);
        }
		#endregion Visitor support

	#region Meta-Model description

		/// <summary>
		/// Gets the type descriptor associated with the BinaryManifestItemNumericalValue meta-class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
		    get
		    {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (BinaryManifestItemNumericalValue));
                    _typeDescriptor.XsdName = "BINARY-MANIFEST-ITEM-NUMERICAL-VALUE";
                    _typeDescriptor.QualifiedName = "BinaryManifestItemNumericalValue";
                    _typeDescriptor.Description = "This meta-class has the ability to provide a numerical value for a binary manifest item.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
								_typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemNumericalValueHelper.TypeDescriptor);
								_typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemValueHelper.TypeDescriptor);
								_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
								_typeDescriptor.PropertyDescriptors.Add(IBinaryManifestItemNumericalValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);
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
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
				if (propertyName == "Value")
				{
                    found = true;
                    return this.Value;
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
				if (propertyName == "Value")
				{
                    this.Value = value as string;
                    return true;
				}
			return false;
		}
    /// <summary>
    /// This writes the sub-elements as child xml elements to the given XmlWriter. If a sub-element
    /// has itself children, then these are written recursively.
    /// </summary>
    /// <param name="xmlWriter">The Xml writer</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
        base.WriteElementsAsXml(xmlWriter);
        // The value is omitted when unset. Reading back an empty VALUE element leaves it null.
        if (_value != null)
        {
            xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Value);
            xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Reads the content from an xml file into the current instance.
    /// </summary>
    /// <param name="xmlReader">The reader to be read from.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
        base.ReadElementsFromXml(xmlReader);
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VALUE")
        {
            if (!xmlReader.IsEmptyElement)
            {
                // The reader moves onto the text node. CheckTextNode reports anything else found
                // at that position before the content is read.
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "VALUE");
                this.Value = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
    }
	#endregion Meta-Model description
    }
}
