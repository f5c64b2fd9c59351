namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Linq;
  using System.Xml;
  using System.Xml.Schema;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <remarks>
	/// 
	/// The lifecycle status of this type is: valid
	///
	/// The XSD-name for this type is: "SecOcCryptoServiceMappingObjectRef"
	/// </remarks>
	///
	public class SecOcCryptoServiceMappingObjectRef : AutosarObjectRef, ISecOcCryptoServiceMappingObjectRef
	{
		#region Member Variables
		/// <summary>
		/// Holds the enum of target kinds. A new reference has the enum's default value, which
		/// Target accepts only when it equals SEC_OC_CRYPTO_SERVICE_MAPPING.
		/// </summary>
		private SecOcCryptoServiceMappingSubtypesEnum _dest;
		private string _blueprintValue;
		#endregion Member Variables

		#region Constructors and destructors

		/// <summary>
		/// Initializes a new instance of the <c>SecOcCryptoServiceMappingObjectRef</c> class.
		/// </summary>
		/// <remarks>
		/// This constructor is internally used by the domain classes API. If the usage of this constructor is
		/// necessary then a watering will be raised.
		/// <para />
		/// To create a new <c>SecOcCryptoServiceMappingObjectRef</c> please use method <see cref="IAutosarFactory.CreateSecOcCryptoServiceMappingObjectRef"/>.
		/// </remarks>
		public SecOcCryptoServiceMappingObjectRef()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <c>SecOcCryptoServiceMappingObjectRef</c> class.
		/// </summary>
		/// <remarks>
		/// This constructor is internally used by the domain classes API. If the usage of this constructor is
		/// necessary then a watering will be raised.
		/// <para />
		/// To create a new <c>SecOcCryptoServiceMappingObjectRef</c> please use method <see cref="IAutosarFactory.CreateSecOcCryptoServiceMappingObjectRef"/>.
		/// </remarks>
		/// <param name="parent"> This parameter will be used to set the parent element.</param>
		public SecOcCryptoServiceMappingObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion Constructors and destructors

		#region Properties

		/// <summary>
		/// Gets or sets the <c>Dest</c> attribute.
		/// </summary>
		public SecOcCryptoServiceMappingSubtypesEnum Dest
		{
			
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}
		/// <summary>
		/// Gets or sets the <c>BlueprintValue</c> attribute.
		/// </summary>
		public string BlueprintValue
		{
			
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
		}

		/// <summary>
		/// Gets or sets the object reference property to <c>ISecOcCryptoServiceMapping</c>.
		/// The actual property is retrieved from the base class.
		/// </summary>
		public ISecOcCryptoServiceMapping Target
		{
			get
			{
				// Target is returned only when Dest names this type; any other Dest yields null
				// even if a referrable target is set.
				if (Dest == SecOcCryptoServiceMappingSubtypesEnum.SEC_OC_CRYPTO_SERVICE_MAPPING)
				{
					return TargetAsReferrable as ISecOcCryptoServiceMapping;
				}

				return null;
			}

			set
			{
				// Setting the target also fixes Dest, so reading Target back after a set returns
				// what was stored unless the cast fails.
				TargetAsReferrable = value;
				Dest = SecOcCryptoServiceMappingSubtypesEnum.SEC_OC_CRYPTO_SERVICE_MAPPING;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Lets a <see cref="IVisitor"/> implementation visit all child objects of this object implementation.
		/// Besides the other visitor methods the Visit method that takes the <see cref="SecOcCryptoServiceMappingObjectRef"/> as parameter is called by this method.
		/// </summary>
		/// <remarks>
		/// This method checks the current level of visiting and will stop the visiting if the max level has been reached. Increments and decrements the current
		/// level of the visitor accordingly. If the object is deleted, than no visiting will be done.
		/// </remarks>
		/// <param name="visitor"> This parameter is an implementation of the <see cref="IVisitor">IVisitor Interface</see>.</param>
		/// <param name="role"> Contains the role the object plays relative toe the visiting object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			// A reference has no children, so there is no level change or descent here.
			visitor.Visit(this, role);
		}

		#endregion Methods

		#region ITypeDescriptorAccessor Members
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// This static property returns the <see cref="ITypeDescriptor"/> instance that describes the type <see cref="SecOcCryptoServiceMappingObjectRef"/>.
		/// </summary>
		/// <remarks>
		/// This descriptor can also be open by calling the static method <c>GetTypeDescriptor</c> from this class.
		/// </remarks>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SecOcCryptoServiceMappingObjectRef));
					_typeDescriptor.XsdName = "SecOcCryptoServiceMappingObjectRef";
					_typeDescriptor.QualifiedName = "SecOcCryptoServiceMappingObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecOcCryptoServiceMappingObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(ISecOcCryptoServiceMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					// BlueprintValue is taken from the generic reference helper rather than this
					// type's own helper.
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Method to access an <see cref="ITypeDescriptor"/> that describes the current type.
		/// </summary>
		/// <remarks>
		/// The major intention of this method is to have a virtual method to access an <see cref="ITypeDescriptor"/>.
		/// </remarks>
		/// <returns>Returns the <see cref="ITypeDescriptor"/> that describes the current type.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
      return TypeDescriptor;
		}
		#endregion ITypeDescriptorAccessor Members

		#region Generic Property Accessor

    /// <summary>
    /// Gets the value of the propertyName property.
    /// </summary>
    /// <remarks>
    /// This method uses the type descriptor to do a lookup if the given parameter is a valid string representation
    /// of a property of the class. For first location properties, i. e. for example double.Height, the corresponding object is retrieved.
    /// </remarks>
    /// <param name="propertyName">Name of the property to retrieve.</param>
    /// <param name="found">Flag to be used to determine if the retrieval operation succeeded or failed.</param>
    /// <returns>
    /// the value of the requested property.
    /// </returns>
    /// <exception cref="ArgumentNullException"> If the property name is <see langword="null" /> or an empty string.</exception>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base handles inherited properties first; names it finds never reach the checks below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

    	if (propertyName == "Dest")
    	{
    		found = true;
    		return Dest;
    	}

    	if (propertyName == "BlueprintValue")
    	{
    		found = true;
    		return BlueprintValue;
    	}

    	found = false;
      return null;
    }

    /// <summary>
    /// Sets the given value to the corresponding property named in propertyName.
    /// </summary>
    /// <remarks>
    /// This method uses the type descriptor to do a lookup if the given parameter is a valid string representation
    /// of a properties of the class. For first location properties, i. e. for example StaticSquare.Width, the corresponding object is retrieved.
    /// </remarks>
    /// <param name="propertyName">Name of the property to be accessed</param>
    /// <param name="value">The value to be set</param>
    /// <returns>Returns <see langword="true"/> if the property could be successfully set.</returns>
    /// <exception cref="ArgumentNullException"> If the property name is <see langword="null" /> or an empty string.</exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

    	if (propertyName == "Dest")
    	{
    		// A direct cast, so a null value or a non-enum value throws rather than returning
    		// false.
    		this.Dest = (SecOcCryptoServiceMappingSubtypesEnum)value;
    		return true;
    	}

    	if (propertyName == "BlueprintValue")
    	{
    		// A non-string value becomes null through the as cast and clears BlueprintValue while
    		// still reporting success.
    		this.BlueprintValue = value as string;
    		return true;
    	}

      return false;
    }

    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Writes out XML attribute serializations of this object.
    ///</summary>
    /// <remarks>
    /// This method writes out XML attribute serializations of this object.
    /// </remarks>
    /// <param name="xmlWriter">The <c>XmlWriter</c> to be used to serialize the model element content.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
    	// DEST is always written, even when Dest was never set, so the default enum value appears
    	// in the output.
    	xmlWriter.WriteStartAttribute("DEST");
    	// Enum names use underscores and XML values use hyphens. Example:
    	// SEC_OC_CRYPTO_SERVICE_MAPPING is written as SEC-OC-CRYPTO-SERVICE-MAPPING.
    	xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
    	xmlWriter.WriteEndAttribute();
    	if (BlueprintValue != null)
    	{
    		xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
    		xmlWriter.WriteString(BlueprintValue);
    		xmlWriter.WriteEndAttribute();
    	}
    }

    /// <summary>
    /// Reads attribute content from the current XML attribute of the given <c>XmlReader</c>.
    /// </summary>
    /// <remarks>
    /// This method reads attribute content from the current XML attribute of the given <c>XmlReader</c>.
    /// </remarks>
    /// <param name="xmlReader">The <c>XmlReader</c> to be used to deserialize the model element content.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
    	// Called once per attribute; each branch returns so only the matching attribute is
    	// consumed.
    	if (xmlReader.LocalName == "DEST")
    	{
    		SecOcCryptoServiceMappingSubtypesEnum value;
    		// Reverses the write mapping from hyphens back to underscores. If parsing fails Dest
    		// keeps its previous value, and reporting is left to TryParseEnum, which receives this
    		// object and the property name.
    		if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
    		{
    			Dest = value;
    		}

    		return;
    	}

    	if (xmlReader.LocalName == "BLUEPRINT-VALUE")
    	{
    		BlueprintValue = xmlReader.ReadContentAsString();
    		return;
    	}

    }

    #endregion
  }
}
