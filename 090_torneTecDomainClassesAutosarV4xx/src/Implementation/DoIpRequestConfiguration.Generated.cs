namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	
	///
	/// <summary>
	/// This is the implementation of the domain class DoIpRequestConfiguration.
	/// For more information see the description of <see cref="IDoIpRequestConfiguration"/>.
	/// </summary>
	///
	public class DoIpRequestConfiguration : AutosarObject, IDoIpRequestConfiguration
	{
		/// <summary>
		///   Standard constructor of an element
		/// </summary>
		public DoIpRequestConfiguration()
		{
		}
		
		
		///
		///
		/// <summary>
		///   Parent constructor of an element
		/// </summary>
		/// <param name="parent"> The reference to the element parent </param>
		///
		public DoIpRequestConfiguration(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		private string _endAddress;
		///
		///
		/// <summary>
		/// <p>
		/// The address (entity identifier) of the target DoIP entity which configured. The EndAddress is inclusive and describes the end of the range of addresses.
		/// </p>
		/// </summary>
		///
		public string EndAddress
		{
			get
			{
				return _endAddress;
			}
			set
			{
				// A value that fails the positive-integer check is reported to the validator but
				// is still stored; the setter never rejects it.
				if(!DomainClassHelpers.CheckPositiveIntegerFacets((string)((string)value)))
				{
					// The message path comes from the nearest referrable ancestor; without one
					// it is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EndAddress", (object)value, null));
				}
				_endAddress = value;
			}
		}
		
		private RequestTypeEnum _requestType;
		private bool _hasRequestType;
		///
		///
		/// <summary>
		/// <p>
		/// If this attribute is physical, the address range refers to a physical DoIpEntity i.e. if a message with a target address within the range is sent out the sender expects a response from the DoIP entity associated with the exactly one address matching the request. The responses are only physical addresses from Vehicle Identification messages.
		/// </p>
		/// 
		/// <p>
		/// If this attribute is set to FUNCTIONAL then the request range refers to a functional group address i.e. if a message with a target address in the range is sent out the sender expects a response from any DoIP entity in the functional group. If this request type is used the responses can be physical addresses.
		/// </p>
		/// </summary>
		///
		public RequestTypeEnum RequestType
		{
			get
			{
				// Reading an unset optional value throws; check HasRequestType first or use
				// GetPropertyValue, which returns null instead.
				if (!this.HasRequestType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DoIpRequestConfiguration.RequestType' failed. A value must be assigned first.");
				}
				return _requestType;
			}
			set
			{
				_requestType = value;
				// Any assignment, including the default enum value, marks the property as set.
				this.HasRequestType = true;
			}
		}
		/// <summary>
		/// Tells you if the optional property RequestType has been set or not.
		/// </summary>
		public bool HasRequestType
		{
			get
			{
				return _hasRequestType;
			}
			set 
			{
				// Setting this to false hides the stored value without clearing it, and setting it
				// to true exposes whatever value was last stored.
				_hasRequestType = value;
			}
		}
		
		private string _startAddress;
		///
		///
		/// <summary>
		/// <p>
		/// The address (entity identifier) of the target DoIP entity which is configured. The StartAddress is inclusive and describes the beginning of the range of addresses.
		/// </p>
		/// </summary>
		///
		public string StartAddress
		{
			get
			{
				return _startAddress;
			}
			set
			{
				if(!DomainClassHelpers.CheckPositiveIntegerFacets((string)((string)value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "StartAddress", (object)value, null));
				}
				_startAddress = value;
			}
		}
		
		
		///
		/// <summary>
		///   This method implements the general accept method of the IVisitable interface.
		///   It passes the supplied visitor to all leaves of the composition tree.
		/// </summary>
		/// <param name="visitor">The visitor</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			visitor.Visit(this, role);
		}
		
		///
		/// <summary>
		/// Holds the singleton meta-model of this class.
		/// </summary>
		///
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DoIpRequestConfiguration));
					_typeDescriptor.XsdName = "DO-IP-REQUEST-CONFIGURATION";
					_typeDescriptor.QualifiedName = "DoIpRequestConfiguration";
					_typeDescriptor.Description = "This meta-class specifies a range of target addresses and its interpretation as either physical or functional request.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Interface descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpRequestConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// Property descriptors
					_typeDescriptor.PropertyDescriptors.Add(IDoIpRequestConfigurationHelper.TypeDescriptor.PropertyDescriptors["EndAddress"]);
					_typeDescriptor.PropertyDescriptors.Add(IDoIpRequestConfigurationHelper.TypeDescriptor.PropertyDescriptors["RequestType"]);
					_typeDescriptor.PropertyDescriptors.Add(IDoIpRequestConfigurationHelper.TypeDescriptor.PropertyDescriptors["StartAddress"]);
				}
				return _typeDescriptor;
			}
		}
		
		///
		/// <summary>
		/// Gets the singleton metamodel of this class.
		/// </summary>
		///
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		
		///
		///
		/// <summary>
		///   Dynamically tries to get a property with the given name
		///   <remarks>This function has only been made public for XML serialization purposes and
		///   should not be called by the user</remarks>
		/// </summary>
		/// <param name="propertyName">Name of the property to be obtained</param>
		/// <param name="found">Set to true if the property was found</param>
		/// <returns>The content of the property</returns>
		///
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// dynamic calls - no direct member access
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "EndAddress")
			{
				found = true;
				return EndAddress;
			}
			if (propertyName == "RequestType")
			{
				found = true;
				// Goes through HasRequestType so dynamic access returns null for an unset value
				// instead of throwing.
				if (HasRequestType)
				{
					return RequestType;
				}
				else
				{
					return null;
				}
			}
			if (propertyName == "StartAddress")
			{
				found = true;
				return StartAddress;
			}
			found = false;
			return null;
		}
		
		///
		///
		/// <summary>
		///   Dynamically tries to set a property with the given name
		///   <remarks>This function has only been made public for XML serialization purposes and
		///   should not be called by the user</remarks>
		/// </summary>
		/// <param name="propertyName"> Name of the property to be set </param>
		/// <param name="value"> The value to which the property has to be set </param>
		/// <returns> True if the property has been successfully set</returns>
		///
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "EndAddress")
			{
				EndAddress = value as string;
				return true;
			}
			if (propertyName == "RequestType")
			{
				// Null unsets the optional property; any other non-enum value makes the cast
				// throw.
				if (value == null)
				{
					HasRequestType = false;
				}
				else
				{
					RequestType = ((RequestTypeEnum)(value));
				}
				return true;
			}
			if (propertyName == "StartAddress")
			{
				StartAddress = value as string;
				return true;
			}
			return false;
		}
		
		///
		///
		/// <summary>
		///   Writes all elements of this element to an XML stream
		///   <remarks>This function has only been made public for XML serialization purposes and
		///   should not be called by the user</remarks>
		/// </summary>
		/// <param name="xmlWriter"> The writer associated to the XML stream </param>
		///
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The backing fields are tested so absent addresses produce no element; an empty
			// string still writes an empty element.
			if (!(_endAddress == null))
			{
				xmlWriter.WriteStartElement("END-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(EndAddress);
				xmlWriter.WriteEndElement();
			}
			if (HasRequestType)
			{
				xmlWriter.WriteStartElement("REQUEST-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// Written with plain enum names; unlike DEST, no underscore-to-hyphen mapping is
				// applied.
				xmlWriter.WriteString(RequestType.ToString());
				xmlWriter.WriteEndElement();
			}
			if (!(_startAddress == null))
			{
				xmlWriter.WriteStartElement("START-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(StartAddress);
				xmlWriter.WriteEndElement();
			}
		}
		
		///
		///
		/// <summary>
		///   Reads all elements from an XML file
		///   <remarks>This function has only been made public for XML serialization purposes and
		///   should not be called by the user</remarks>
		/// </summary>
		/// <param name="xmlReader"> The reader associated with the current position in the XML stream.</param>
		///
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements are matched one per call in schema order (END, REQUEST-TYPE, START); each
			// block advances the reader so the next test sees the following node.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-ADDRESS")
			{
				// An empty element is skipped and its property stays unset; the Read below moves
				// past either the empty tag or the end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "END-ADDRESS");
					EndAddress = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUEST-TYPE");
					RequestTypeEnum enumValue;
					// An unparsable value leaves RequestType unset and is reported through
					// TryParseEnum.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out enumValue, this, "RequestType"))
					{
						RequestType = enumValue;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ADDRESS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "START-ADDRESS");
					StartAddress = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		
		#region Static Fields
		
		private static ITypeDescriptor _typeDescriptor;
		
		#endregion
	}
}
