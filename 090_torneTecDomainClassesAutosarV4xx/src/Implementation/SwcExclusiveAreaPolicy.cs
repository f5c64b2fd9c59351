namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Options how to generate the ExclusiveArea related APIs.
	/// </summary>
	public class SwcExclusiveAreaPolicy : AutosarObject, ISwcExclusiveAreaPolicy
	{
		private ApiPrincipleEnum _apiPrinciple;
		/// <summary>
		/// The enum has no null state, so this flag records whether ApiPrinciple was ever set; it
		/// is false until then.
		/// </summary>
		private bool _hasApiPrinciple = false;
		private IExclusiveAreaObjectRef _exclusiveAreaRef;
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Initializes a new instance
		/// </summary>
		public SwcExclusiveAreaPolicy()
		{
		}

		/// <summary>
		/// Initializes a new instance
		/// </summary>
		/// <param name="parent">Parent</param>
		public SwcExclusiveAreaPolicy(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets or sets the ApiPrinciple element 
		/// </summary>
		public ApiPrincipleEnum ApiPrinciple
		{
			get
			{
				// Reading an unset value throws rather than returning the enum default, so callers
				// check HasApiPrinciple first.
				if (!HasApiPrinciple)
				{
					throw new Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'SwcExclusiveAreaPolicy.ApiPrinciple' failed. A value must be assigned first.");
				}
				return _apiPrinciple;
			}
			set
			{
				_apiPrinciple = value;
				// Setting any value marks it present; clearing it takes HasApiPrinciple = false,
				// and the old value stays stored but unreadable.
				HasApiPrinciple = true;
			}
		}

		/// <summary>
		/// Gets or sets a value whether a ApiPrinciple element has been defined or not
		/// </summary>
		public bool HasApiPrinciple
		{
			get
			{
				return _hasApiPrinciple;
			}
			set { _hasApiPrinciple = value; }
		}
		/// <summary>
		/// Gets the ExclusiveAreaRef element
		/// </summary>
		public IExclusiveAreaObjectRef ExclusiveAreaRef
		{
			get 
			{ 
				if (_exclusiveAreaRef == null)
				{
					// Created on first read and never replaced, so this getter never returns null.
					_exclusiveAreaRef = new ExclusiveAreaObjectRef(this);
				}
				return _exclusiveAreaRef;
			}
		}

		/// <summary>
		/// Gets or sets the VariationPoint element
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set 
			{ 
				_variationPoint = value; 
				// Update parent of contained object
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the object with specified shortName. Returns null if no object was found.
		/// </summary>
		/// <param name="shortName">ShortName of searched object</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get 
            { 
				// Only the variation point is searched; the exclusive-area reference is not.
				if (VariationPoint != null)	{ return VariationPoint[shortName]; }
				return null;
            }
        }

		/// <summary>
		/// Creates a new object of type VariationPoint and sets it to VariationPoint
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Accept visitor to expand properties and process target objects. 
		/// </summary>
		/// <param name="visitor">Visitor</param>
		/// <param name="role">Role of element. This is used as task tag string</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
		    // Children are visited one level deeper and only while CurrentLevel stays within
		    // MaxLevel; ApiPrinciple is a plain value and is not visited.
		    visitor.Visit<SwcExclusiveAreaPolicy>(this, role); // Visit this object 
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ExclusiveAreaRef != null)
			{
				((IAutosarObjectBase)ExclusiveAreaRef).AcceptVisitor(visitor, "ExclusiveAreaRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the level so siblings visited afterwards are judged at the right depth.
			visitor.CurrentLevel--;
		}


		static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor holding type information 
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first use and cached statically for all instances, without a lock.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SwcExclusiveAreaPolicy));
					_typeDescriptor.XsdName = "SWC-EXCLUSIVE-AREA-POLICY";
					_typeDescriptor.QualifiedName = "SwcExclusiveAreaPolicy"; 
					_typeDescriptor.Description = "Options how to generate the ExclusiveArea related APIs. If no SwcExclusiveAreaPolicy is specified for an ExclusiveArea the default values apply.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid"; 
            
					// Apply realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcExclusiveAreaPolicyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Apply property descriptors
					_typeDescriptor.PropertyDescriptors.Add(ISwcExclusiveAreaPolicyHelper.TypeDescriptor.PropertyDescriptors["ApiPrinciple"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwcExclusiveAreaPolicyHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}

				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Gets the type descriptor holding type information for this instance
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property value with specified name.
		/// </summary>		
		/// <param name="propertyName">Name of the property</param>
		/// <param name="found">Flag indicating the specified value was found</param>
		/// <returns>Property value</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "ApiPrinciple")
			{
				found = true;
				// An unset value comes back as a null nullable enum instead of throwing as the
				// ApiPrinciple getter would.
				return HasApiPrinciple ? ApiPrinciple : (ApiPrincipleEnum?)null;
			}
			if (propertyName == "ExclusiveAreaRef")
			{
				found = true;
				return ExclusiveAreaRef;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property value with specified name.
		/// </summary>		
		/// <param name="propertyName">Name of the property</param>
		/// <param name="value">Property value</param>
		/// <returns>True if the property with specified name was found, false otherwise</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "ApiPrinciple")
			{
				// Null clears the optional value; any other value must be an ApiPrincipleEnum or
				// the cast throws.
				if (value == null)
				{
					HasApiPrinciple = false;
					return true;
				}
				ApiPrinciple = (ApiPrincipleEnum)value;
				return true;
			}
			if (propertyName == "ExclusiveAreaRef")
			{
				// The reference is read-only by name; change its target through ExclusiveAreaRef
				// instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcExclusiveAreaPolicy.ExclusiveAreaRef' is readonly.");
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint; 
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the specified object aggregated by this object.
		/// </summary>		
		/// <param name="objectToBeDeleted">Object to be deleted. If null (Nothing in VB.NET) all aggregated elements will be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Call DeleteChild recursively for all child elements, avoiding to call again for the object just deleted 
				objectToBeDeleted.DeleteChild(null);
				// Set IsDeleted flag
				objectToBeDeleted.IsDeleted = true;
			}

			// Only the variation point is an owned child here; a null argument clears it, and any
			// other object throws below.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
		 	throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes properties of this object as xml to the specified xmlWriter. Used by WriteAsXml method.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			if (HasApiPrinciple)
			{
				xmlWriter.WriteStartElement("API-PRINCIPLE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names use underscores where the XML values use hyphens; the reader maps
				// them back, so an enum name containing a hyphen-sensitive form must stay
				// consistent both ways.
				xmlWriter.WriteString(ApiPrinciple.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			
			// A reference without a target path is omitted, so an unset reference is never
			// written.
			if (ExclusiveAreaRef != null && !string.IsNullOrEmpty(ExclusiveAreaRef.TargetPath))
			{
				xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ExclusiveAreaRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads properties of this object as xml from the specified xmlReader. Used by ReadFromXml method.
		/// </summary>
		/// <param name="xmlReader">XmlReader</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "API-PRINCIPLE")
			{
				// An empty element leaves ApiPrinciple unset and only the single Read below is
				// done.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "API-PRINCIPLE");

					ApiPrincipleEnum apiPrinciple;
					// Hyphens in the text become underscores to match the enum names; when parsing
					// fails the property stays unset.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out apiPrinciple, this, "ApiPrinciple"))
					{
						ApiPrinciple = apiPrinciple;
					}
				}				
				// Advances past the element so the next check sees the following sibling.
				xmlReader.Read();
			}
			
			// Elements must appear in schema order; each check only inspects the current node.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF")
			{
				((IXmlFormat)ExclusiveAreaRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The Create call already assigns and parents the property; the assignment here
				// repeats that.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	} // Class
} //Namespace
