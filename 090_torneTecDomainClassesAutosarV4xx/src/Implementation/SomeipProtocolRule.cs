using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Configuration of SOME/IP firewall rules.
	/// </summary>
	public class SomeipProtocolRule : AutosarObject, ISomeipProtocolRule
	{
		/// <summary>
		/// All filter fields are kept as strings exactly as given. null means the filter is not
		/// set, so any value matches.
		/// </summary>
		private string _clientId;
		private string _lengthVerification;
		private string _majorVersion;
		private string _messageType;
		private string _methodId;
		private string _protocolVersion;
		private string _returnCode;
		private string _serviceInterfaceId;

		/// <summary>
		/// This is shared by every instance and filled on the first access to TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Standard constructor.
		/// </summary>
		public SomeipProtocolRule()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent AUTOSAR object.</param>
		public SomeipProtocolRule(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Specifies the optional client ID. If none is specified, it means ANY.
		/// </summary>
		public string ClientId
		{
			get
			{
                return _clientId;
			}
			set	
			{
				#region Check for Facets

                // The check result only drives a validator message. The value is stored either
                // way, so invalid input is kept and reported instead of rejected. Null also
                // reaches the check, since null means ANY.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The element path comes from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ClientId", value, null));
                }

                #endregion

            	_clientId = value;
			}
		}

		/// <summary>
		/// Specifies if logical length is to be verified for the matched messages.
		/// </summary>
		public string LengthVerification
		{
			get
			{
                return _lengthVerification;
			}
			set	
			{
				#region Check for Facets

                // Unlike the other fields, this one is checked as a boolean rather than a positive
                // integer.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "LengthVerification", value, null));
                }

                #endregion

            	_lengthVerification = value;
			}
		}

		/// <summary>
		/// Specifies the optional service interface major version. If none is specified, it means ANY.
		/// </summary>
		public string MajorVersion
		{
			get
			{
                return _majorVersion;
			}
			set	
			{
				#region Check for Facets

                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MajorVersion", value, null));
                }

                #endregion

            	_majorVersion = value;
			}
		}

		/// <summary>
		/// Specifies the optional message type. If none is specified, it means ANY.
		/// </summary>
		public string MessageType
		{
			get
			{
                return _messageType;
			}
			set	
			{
				#region Check for Facets

                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MessageType", value, null));
                }

                #endregion

            	_messageType = value;
			}
		}

		/// <summary>
		/// Specifies the optional method ID. If none is specified, it means ANY.
		/// </summary>
		public string MethodId
		{
			get
			{
                return _methodId;
			}
			set	
			{
				#region Check for Facets

                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MethodId", value, null));
                }

                #endregion

            	_methodId = value;
			}
		}

		/// <summary>
		/// Specifies the optional protocol version. If none is specified, it means ANY.
		/// </summary>
		public string ProtocolVersion
		{
			get
			{
                return _protocolVersion;
			}
			set	
			{
				#region Check for Facets

                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ProtocolVersion", value, null));
                }

                #endregion

            	_protocolVersion = value;
			}
		}

		/// <summary>
		/// Specifies the optional return code. If none is specified, it means ANY.
		/// </summary>
		public string ReturnCode
		{
			get
			{
                return _returnCode;
			}
			set	
			{
				#region Check for Facets

                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ReturnCode", value, null));
                }

                #endregion

            	_returnCode = value;
			}
		}

		/// <summary>
		/// Specifies the optional service interface ID. If none is specified it means ANY.
		/// </summary>
		public string ServiceInterfaceId
		{
			get
			{
                return _serviceInterfaceId;
			}
			set	
			{
				#region Check for Facets

                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ServiceInterfaceId", value, null));
                }

                #endregion

            	_serviceInterfaceId = value;
			}
		}

		#region IElement Implementation

		/// <summary>
		/// Accepts the visitor and calls its <see cref="IVisitor.Visit"/> method.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">An optional parameter for the role this model element is visited.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = default)
		{
			// A deleted rule is invisible to visitors, so traversals skip it without any check at
			// the call site.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion

		#region IMetaModelBase Members

		/// <summary>
		/// Gives access to the type descriptor of this instance.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access. There is no locking, so two
				// threads that arrive first at the same time may each build one, and the last
				// assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SomeipProtocolRule));
					_typeDescriptor.XsdName = "SOMEIP-PROTOCOL-RULE";
					_typeDescriptor.QualifiedName = "SomeipProtocolRule";
					_typeDescriptor.Description = "Configuration of SOME/IP firewall rules [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					// The property descriptors are taken from the interface descriptor rather than
					// created here. Each name must exist in
					// ISomeipProtocolRuleHelper.TypeDescriptor, or the indexer lookup fails while
					// the descriptor is only half built.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipProtocolRuleHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipProtocolRuleHelper.TypeDescriptor.PropertyDescriptors["ClientId"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipProtocolRuleHelper.TypeDescriptor.PropertyDescriptors["LengthVerification"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipProtocolRuleHelper.TypeDescriptor.PropertyDescriptors["MajorVersion"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipProtocolRuleHelper.TypeDescriptor.PropertyDescriptors["MessageType"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipProtocolRuleHelper.TypeDescriptor.PropertyDescriptors["MethodId"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipProtocolRuleHelper.TypeDescriptor.PropertyDescriptors["ProtocolVersion"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipProtocolRuleHelper.TypeDescriptor.PropertyDescriptors["ReturnCode"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipProtocolRuleHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceId"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gives access to the type descriptor of this instance.
		/// </summary>
		/// <returns>The type descriptor of this instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region IMetaModelBase Members

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Specifies if the property is existing in this object.</param>
		/// <returns>The value of the property or <CODE>null</CODE> if the property could not be found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so a base property with the same name takes
			// precedence over the fields below.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}

			if (propertyName == "ClientId")
			{
				found = true;
				return ClientId;
			}
			if (propertyName == "LengthVerification")
			{
				found = true;
				return LengthVerification;
			}
			if (propertyName == "MajorVersion")
			{
				found = true;
				return MajorVersion;
			}
			if (propertyName == "MessageType")
			{
				found = true;
				return MessageType;
			}
			if (propertyName == "MethodId")
			{
				found = true;
				return MethodId;
			}
			if (propertyName == "ProtocolVersion")
			{
				found = true;
				return ProtocolVersion;
			}
			if (propertyName == "ReturnCode")
			{
				found = true;
				return ReturnCode;
			}
			if (propertyName == "ServiceInterfaceId")
			{
				found = true;
				return ServiceInterfaceId;
			}

			// found is reset explicitly because the base call may have changed it. A null return
			// alone cannot tell a missing property from an unset field.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the specified value to the specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to set.</param>
		/// <returns><CODE>True</CODE> if the value could be set.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base gets the first chance to handle the name. These names are only reached when
			// the base returns false.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "ClientId")
			{
				// The "as" cast turns a value that is not a string into null. That clears the
				// field, which means ANY, and the method still returns true.
				ClientId = value as string;
				return true;
			}
			if (propertyName == "LengthVerification")
			{
				LengthVerification = value as string;
				return true;
			}
			if (propertyName == "MajorVersion")
			{
				MajorVersion = value as string;
				return true;
			}
			if (propertyName == "MessageType")
			{
				MessageType = value as string;
				return true;
			}
			if (propertyName == "MethodId")
			{
				MethodId = value as string;
				return true;
			}
			if (propertyName == "ProtocolVersion")
			{
				ProtocolVersion = value as string;
				return true;
			}
			if (propertyName == "ReturnCode")
			{
				ReturnCode = value as string;
				return true;
			}
			if (propertyName == "ServiceInterfaceId")
			{
				ServiceInterfaceId = value as string;
				return true;
			}

			return false;
		}

		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// Serializes the child elements and attributes for this instance into an XML file.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to use.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first and read first in ReadElementsFromXml. The field
			// order below must match the read order there, or the reader will skip fields.
			base.WriteElementsAsXml(xmlWriter);

			//CLIENT-ID
			if (_clientId != null)
			{
				xmlWriter.WriteStartElement("CLIENT-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ClientId);
				xmlWriter.WriteEndElement();
			}
			//LENGTH-VERIFICATION
			if (_lengthVerification != null)
			{
				xmlWriter.WriteStartElement("LENGTH-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(LengthVerification);
				xmlWriter.WriteEndElement();
			}
			//MAJOR-VERSION
			if (_majorVersion != null)
			{
				xmlWriter.WriteStartElement("MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MajorVersion);
				xmlWriter.WriteEndElement();
			}
			//MESSAGE-TYPE
			if (_messageType != null)
			{
				xmlWriter.WriteStartElement("MESSAGE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MessageType);
				xmlWriter.WriteEndElement();
			}
			//METHOD-ID
			if (_methodId != null)
			{
				xmlWriter.WriteStartElement("METHOD-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MethodId);
				xmlWriter.WriteEndElement();
			}
			//PROTOCOL-VERSION
			if (_protocolVersion != null)
			{
				xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ProtocolVersion);
				xmlWriter.WriteEndElement();
			}
			//RETURN-CODE
			if (_returnCode != null)
			{
				xmlWriter.WriteStartElement("RETURN-CODE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ReturnCode);
				xmlWriter.WriteEndElement();
			}
			//SERVICE-INTERFACE-ID
			if (_serviceInterfaceId != null)
			{
				xmlWriter.WriteStartElement("SERVICE-INTERFACE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ServiceInterfaceId);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Deserializes the child elements and attributes from the specified XML file into an object model.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to use.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-ID"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					// This steps from the start tag onto the text node so the content can be read.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLIENT-ID");
					// ReadContentAsString reads the text and leaves the reader on the end tag. The
					// setter then runs the facet check, so a malformed value read from the file is
					// reported but still stored.
					ClientId = xmlReader.ReadContentAsString();
				}
			// This Read consumes the closing tag, or the whole self-closing element. The reader
			// then rests on the next sibling for the following check. An empty element leaves the
			// field unchanged, which is not the same as setting it to the empty string.
			xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LENGTH-VERIFICATION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH-VERIFICATION");
					LengthVerification = xmlReader.ReadContentAsString();
				}
			xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAJOR-VERSION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAJOR-VERSION");
					MajorVersion = xmlReader.ReadContentAsString();
				}
			xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MESSAGE-TYPE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-TYPE");
					MessageType = xmlReader.ReadContentAsString();
				}
			xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "METHOD-ID"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "METHOD-ID");
					MethodId = xmlReader.ReadContentAsString();
				}
			xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROTOCOL-VERSION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-VERSION");
					ProtocolVersion = xmlReader.ReadContentAsString();
				}
			xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RETURN-CODE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RETURN-CODE");
					ReturnCode = xmlReader.ReadContentAsString();
				}
			xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INTERFACE-ID"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Only the element name is checked here. Elements must appear in the order
					// written by WriteElementsAsXml, because each block tests only the reader's
					// current node; an element that comes out of order is not matched by any later
					// block.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-INTERFACE-ID");
					ServiceInterfaceId = xmlReader.ReadContentAsString();
				}
			xmlReader.Read();
			}
		}

		#endregion
	}
}
