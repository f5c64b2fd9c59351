namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Linq;
  using System.Xml;
  using System.Xml.Schema;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	///This meta-class has the ability to represent a crypto service mapping for the Pdu-based communication via SecOC.
	/// </summary>
	/// <remarks>
	/// 
	/// The lifecycle status of this type is: valid
	///
	/// The XSD-name for this type is: "SEC-OC-CRYPTO-SERVICE-MAPPING"
	/// </remarks>
	///
	public class SecOcCryptoServiceMapping : AutosarIdentifiableObject, ISecOcCryptoServiceMapping
	{
		#region Member Variables
		/// <summary>
		/// Holds the optional variation point; null means none. The setter on VariationPoint
		/// re-parents any non-null value to this mapping.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// The three reference fields start null and are created lazily by their getters, so
		/// callers never observe a null reference object.
		/// </summary>
		private ICryptoServicePrimitiveObjectRef _authenticationRef;
		private ICryptoServiceKeyObjectRef _cryptoServiceKeyRef;
		private ICryptoServiceQueueObjectRef _cryptoServiceQueueRef;
		#endregion Member Variables

		#region Constructors and destructors

		/// <summary>
		/// Initializes a new instance of the <c>SecOcCryptoServiceMapping</c> class.
		/// </summary>
		/// <remarks>
		/// This constructor is internally used by the domain classes API. If the usage of this constructor is
		/// necessary then a watering will be raised.
		/// <para />
		/// To create a new <c>SecOcCryptoServiceMapping</c> please use method <see cref="IAutosarFactory.CreateSecOcCryptoServiceMapping"/>.
		/// </remarks>
		public SecOcCryptoServiceMapping()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <c>SecOcCryptoServiceMapping</c> class.
		/// </summary>
		/// <remarks>
		/// This constructor is internally used by the domain classes API. If the usage of this constructor is
		/// necessary then a watering will be raised.
		/// <para />
		/// To create a new <c>SecOcCryptoServiceMapping</c> please use method <see cref="IAutosarFactory.CreateSecOcCryptoServiceMapping"/>.
		/// </remarks>
		/// <param name="parent"> This parameter will be used to set the parent element.</param>
		public SecOcCryptoServiceMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		/// <summary>
		/// Initializes a new instance of the <c>SecOcCryptoServiceMapping</c> class.
		/// </summary>
		/// <remarks>
		/// This constructor is internally used by the domain classes API. If the usage of this constructor is
		/// necessary then a watering will be raised.
		/// <para />
		/// To create a new <c>SecOcCryptoServiceMapping</c> please use method <see cref="IAutosarFactory.CreateSecOcCryptoServiceMapping"/>.
		/// </remarks>
		/// <param name="shortName"> This parameter will be used to set the short name.</param>
		public SecOcCryptoServiceMapping(String shortName)
			: base(shortName)
		{
		}

		#endregion Constructors and destructors

		#region Properties

		/// <summary>
		/// Gets or sets the reference property <c>VariationPoint</c>.
		/// </summary>
		/// <remarks>
		/// The referenced <c>VariationPoint</c> object has to be of the type V4xx.<see cref="IVariationPoint"/>.
		///</remarks>
		public IVariationPoint VariationPoint
		{
			
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning null only clears the field; the old variation point keeps its
				// ParentElement, so deletion is left to DeleteChild.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		/// <summary>
		/// The authentication crypto primitive. Its <c>serviceType</c> shall be either <c>SIGNATURE_GENERATE</c> or <c>SIGNATURE_VERIFY</c>.
		/// </summary>
		/// <remarks>
		/// The referenced object has to be of the type Autosar.<see cref="ICryptoServicePrimitiveObjectRef"/>.
		/// </remarks>
		public ICryptoServicePrimitiveObjectRef AuthenticationRef
		{
			get
			{
				// Lazy creation means any read of AuthenticationRef, including from AcceptVisitor
				// or WriteElementsAsXml, allocates an empty reference parented to this object.
				if (_authenticationRef == null)
				{
					_authenticationRef = new CryptoServicePrimitiveObjectRef(this);
				}
				return _authenticationRef;
			}
		}
		/// <summary>
		/// Reference to the crypto service key.
		/// </summary>
		/// <remarks>
		/// The referenced object has to be of the type Autosar.<see cref="ICryptoServiceKeyObjectRef"/>.
		/// </remarks>
		public ICryptoServiceKeyObjectRef CryptoServiceKeyRef
		{
			get
			{
				if (_cryptoServiceKeyRef == null)
				{
					_cryptoServiceKeyRef = new CryptoServiceKeyObjectRef(this);
				}
				return _cryptoServiceKeyRef;
			}
		}
		/// <summary>
		/// Reference to the CryptoServiceQueue which stores the necessary Jobs for this crypto service mapping.
		/// </summary>
		/// <remarks>
		/// The referenced object has to be of the type Autosar.<see cref="ICryptoServiceQueueObjectRef"/>.
		/// </remarks>
		public ICryptoServiceQueueObjectRef CryptoServiceQueueRef
		{
			get
			{
				if (_cryptoServiceQueueRef == null)
				{
					_cryptoServiceQueueRef = new CryptoServiceQueueObjectRef(this);
				}
				return _cryptoServiceQueueRef;
			}
		}
		/// <summary>
		/// Gets the <see cref="IAutosarReferrableObject"/> with the specified short name. The given path may have more than one element.
		/// </summary>
		/// <value>
		/// The short name of the object being retrieved. This short name may have more than one element (e.g. "paramter/childName"). The short names are case-sensitive.
		/// </value>
		/// <returns>
		/// The <see cref="IAutosarReferrableObject"/> being retrieved. If there is no child object with the specified short name, a <see langword="null" /> reference (<see langword="Nothing" /> in Visual Basic) is returned.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// The given short name is <see langword="null" />.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">
		/// The given short name is an empty string.
		/// </exception>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject value;
				// Search order is Desc, AdminData, Introduction, Annotations, VariationPoint; the
				// first non-null hit wins, so a duplicate short name deeper in the list is never
				// reached.
				if (Desc != null)
				{
					value = Desc[shortName];
					if (value != null)
					{
						return value;
					}
				}

				if (AdminData != null)
				{
					value = AdminData[shortName];
					if (value != null)
					{
						return value;
					}
				}

				if (Introduction != null)
				{
					value = Introduction[shortName];
					if (value != null)
					{
						return value;
					}
				}

				// Annotations is not null-checked here, unlike the optional parts above, so it is
				// expected to always exist.
				value = Annotations[shortName];
				if (value != null)
				{
					return value;
				}

				// The three reference properties are not searched; references are not looked up by
				// short name here.
				if (VariationPoint != null)
				{
					value = VariationPoint[shortName];
					if (value != null)
					{
						return value;
					}
				}

				return null;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Creates a new <c>IVariationPoint</c>.
		/// </summary>
		/// <returns>
		/// Returns the created <c>IVariationPoint</c>.
		/// </returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point rather than reusing it, and the setter makes
			// this object its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Lets a <see cref="IVisitor"/> implementation visit all child objects of this object implementation.
		/// Besides the other visitor methods the Visit method that takes the <see cref="SecOcCryptoServiceMapping"/> as parameter is called by this method.
		/// </summary>
		/// <remarks>
		/// This method checks the current level of visiting and will stop the visiting if the max level has been reached. Increments and decrements the current
		/// level of the visitor accordingly. If the object is deleted, than no visiting will be done.
		/// </remarks>
		/// <param name="visitor"> This parameter is an implementation of the <see cref="IVisitor">IVisitor Interface</see>.</param>
		/// <param name="role"> Contains the role the object plays relative toe the visiting object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object neither reports itself nor descends, so a deleted subtree is
			// skipped as a whole.
			if (IsDeleted)
			{
				return;
			}

			// This object is visited at the caller's level; only the children run at the
			// incremented level.
			visitor.Visit(this, role);
			// Children are visited one level deeper. Example: with MaxLevel 1 and CurrentLevel 0
			// on entry, the level becomes 1 and children are still visited; with CurrentLevel 1 on
			// entry it becomes 2 and no child is visited.
			visitor.CurrentLevel++;

			// The level is rechecked before every child because a child's visit could change
			// CurrentLevel; each child must restore it on return.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// AuthenticationRef is never null here since the getter creates it, so even an
				// unset reference is visited.
				if (AuthenticationRef != null)
				{
					AuthenticationRef.AcceptVisitor(visitor, "AuthenticationRef");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (CryptoServiceKeyRef != null)
				{
					CryptoServiceKeyRef.AcceptVisitor(visitor, "CryptoServiceKeyRef");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (CryptoServiceQueueRef != null)
				{
					CryptoServiceQueueRef.AcceptVisitor(visitor, "CryptoServiceQueueRef");
				}
			}

			// Restores the level raised above so sibling objects are visited at the right depth;
			// every path after the increment reaches this line.
			visitor.CurrentLevel--;
		}

		#endregion Methods

		#region ITypeDescriptorAccessor Members
		/// <summary>
		/// Built once on first access and shared by all instances; the lazy check is not
		/// synchronized, so concurrent first calls may each build one.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// This static property returns the <see cref="ITypeDescriptor"/> instance that describes the type <see cref="SecOcCryptoServiceMapping"/>.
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
					_typeDescriptor = new TypeDescriptor(typeof(SecOcCryptoServiceMapping));
					_typeDescriptor.XsdName = "SEC-OC-CRYPTO-SERVICE-MAPPING";
					_typeDescriptor.QualifiedName = "SecOcCryptoServiceMapping";
					_typeDescriptor.Description = "This meta-class has the ability to represent a crypto service mapping for the Pdu-based communication via SecOC.";
					// Links to the base descriptor so inherited properties such as short name and
					// description are found through the chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecOcCryptoServiceMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Only these four properties are added here; the rest come through
					// BaseTypeDescriptor.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecOcCryptoServiceMappingHelper.TypeDescriptor.PropertyDescriptors["AuthenticationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecOcCryptoServiceMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoServiceKeyRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISecOcCryptoServiceMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoServiceQueueRef"]);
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
      // The base class handles inherited properties first, so a name defined both there and here
      // resolves to the base.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

    	if (propertyName == "VariationPoint")
    	{
    		found = true;
    		return VariationPoint;
    	}

    	if (propertyName == "AuthenticationRef")
    	{
    		found = true;
    		return AuthenticationRef;
    	}

    	if (propertyName == "CryptoServiceKeyRef")
    	{
    		found = true;
    		return CryptoServiceKeyRef;
    	}

    	if (propertyName == "CryptoServiceQueueRef")
    	{
    		found = true;
    		return CryptoServiceQueueRef;
    	}

    	// An unknown name yields found false and null, letting a caller tell a missing property
    	// from a property whose value is null.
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
      // Inherited properties are tried first; only names the base rejects fall through to the
      // checks below.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

    	if (propertyName == "VariationPoint")
    	{
    		// A value of the wrong type becomes null through the as cast and clears the variation
    		// point, yet true is still returned.
    		this.VariationPoint = value as IVariationPoint;
    		return true;
    	}

    	// The three references can only be changed through their own objects, so naming them here
    	// throws instead of returning false.
    	if (propertyName == "AuthenticationRef")
    	{
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SecOcCryptoServiceMapping.AuthenticationRef' is readonly.");
      }

    	if (propertyName == "CryptoServiceKeyRef")
    	{
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SecOcCryptoServiceMapping.CryptoServiceKeyRef' is readonly.");
      }

    	if (propertyName == "CryptoServiceQueueRef")
    	{
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SecOcCryptoServiceMapping.CryptoServiceQueueRef' is readonly.");
      }

      // False means the name is unknown to this type and its base.
      return false;
    }

    #endregion

    #region IAutosarOperation Members

    /// <summary>
    /// Deletes a child object from the child collection or the given object reference properties.
    /// </summary>
    /// <param name="objectToBeDeleted">The child object to be deleted.</param>
    /// <exception cref="ArgumentOutOfRangeException"> Thrown if the object reference to be deleted is not a child of the referenced parent model element. </exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Passing null makes the child clear all its own children first, since null matches the
        // first branch of each DeleteChild check.
        objectToBeDeleted.DeleteChild(null);
        // The child is flagged deleted before being detached, so later visitor passes skip it even
        // if it stays referenced somewhere.
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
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

      // The as cast turns a non-annotation into null; Contains is relied on to reject it so the
      // search moves on.
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

    	if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
    	{
    		this.VariationPoint = null;
    		return;
    	}

      // The reference properties are not handled, so passing one of them ends here with an
      // exception after the object was already marked deleted above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion IAutosarOperation Members

    #region IXmlFormat Members

    /// <summary>
    /// Writes out XML element serializations of this object.
    ///</summary>
    /// <remarks>
    /// This method writes out XML element serializations of this object.
    /// In most cases it is not necessary to override this method.
    /// The default implementation uses the underlying <see cref="TypeDescriptor">type descriptor</see>
    /// to write out the element content.
    /// </remarks>
    /// <param name="xmlWriter">The <c>XmlWriter</c> to be used to serialize the model element content.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first; the elements below follow in this fixed
      // order, which ReadElementsFromXml expects on reading.
      base.WriteElementsAsXml(xmlWriter);

    	if (VariationPoint != null)
    	{
    		xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
    		this.VariationPoint.WriteAsXml(xmlWriter);
    		xmlWriter.WriteEndElement();
    	}

    	// A reference with no target path is left out entirely, so a lazily created empty
    	// reference never produces an empty AUTHENTICATION-REF element.
    	if (AuthenticationRef != null && !string.IsNullOrEmpty(AuthenticationRef.TargetPath))
    	{
    		xmlWriter.WriteStartElement("AUTHENTICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
    		AuthenticationRef.WriteAsXml(xmlWriter);
    		xmlWriter.WriteEndElement();
    	}

    	if (CryptoServiceKeyRef != null && !string.IsNullOrEmpty(CryptoServiceKeyRef.TargetPath))
    	{
    		xmlWriter.WriteStartElement("CRYPTO-SERVICE-KEY-REF", XmlFormatHelpers.ArNamespaceUrl);
    		CryptoServiceKeyRef.WriteAsXml(xmlWriter);
    		xmlWriter.WriteEndElement();
    	}

    	if (CryptoServiceQueueRef != null && !string.IsNullOrEmpty(CryptoServiceQueueRef.TargetPath))
    	{
    		xmlWriter.WriteStartElement("CRYPTO-SERVICE-QUEUE-REF", XmlFormatHelpers.ArNamespaceUrl);
    		CryptoServiceQueueRef.WriteAsXml(xmlWriter);
    		xmlWriter.WriteEndElement();
    	}

    }

    /// <summary>
    /// Reads element content from the given XML element node from the given <c>XmlReader</c>.
    /// </summary>
    /// <remarks>
    /// This method reads element content from the given XML element node from the given <c>XmlReader</c>.
    /// In most cases it is not necessary to override this method.
    /// The default implementation uses the underlying <see cref="TypeDescriptor">type descriptor</see>
    /// to read in the element content.
    /// </remarks>
    /// <param name="xmlReader">The <c>XmlReader</c> to be used to deserialize the model element content.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base reads its elements the reader must sit on the next sibling element; each
      // block below checks the current node and advances past it.
      base.ReadElementsFromXml(xmlReader);
    	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
    	{
    		// CreateVariationPoint already assigns the property, so the extra assignment here
    		// stores the same instance again.
    		this.VariationPoint = this.CreateVariationPoint();
    		this.VariationPoint.ReadFromXml(xmlReader);
    		// Moves past the element just read so the next check sees the following sibling; the
    		// order must match the write order because each element is tested only once.
    		xmlReader.Read();
    	}

    	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-REF")
    	{
    		// Reading into the getter creates the reference on demand and fills it in place; the
    		// object is not replaced.
    		AuthenticationRef.ReadFromXml(xmlReader);
    		xmlReader.Read();
    	}

    	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-SERVICE-KEY-REF")
    	{
    		CryptoServiceKeyRef.ReadFromXml(xmlReader);
    		xmlReader.Read();
    	}

    	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-SERVICE-QUEUE-REF")
    	{
    		CryptoServiceQueueRef.ReadFromXml(xmlReader);
    		xmlReader.Read();
    	}

    }

    #endregion
  }
}
