/*
 * Holds the four string settings of a local SOVD gateway TCP endpoint: an IPv4 address, an IPv6
 * address, a UDP port and a TCP port. Each setter checks the text against a facet helper before
 * storing it. The same values can be reached by name through GetPropertyValue and
 * SetPropertyValue, and they are written to and read from XML in a fixed element order. Every
 * override calls its base first, so inherited data is handled before these four values. The static
 * type descriptor describes the same four properties to generic tooling.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SovdGatewayLocalEndpointTcpConfig : AutosarObject, ISovdGatewayEthernetCredentials, ISovdGatewayLocalEndpointTcpConfig
	{

	#region Fields

		/// <summary>
		/// Null means the value was never set, and the XML writer then leaves its element out.
		/// </summary>
		private string _ipv4Address;
		private string _ipv6Address;
		private string _udpPort;
		private string _tcpPort;
		/// <summary>
		/// Built on the first read of TypeDescriptor and reused for every later read and every
		/// instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

	#endregion Fields


	#region Constructors

		public SovdGatewayLocalEndpointTcpConfig()
		{
		}

		public SovdGatewayLocalEndpointTcpConfig(IAutosarObjectBase parent)
			: base(parent)
		{
		}

	#endregion Constructors


	#region Properties

		public string Ipv4Address
		{
			get
			{
				return _ipv4Address;
			}
			set
			{
				// An invalid value is reported to the validator but still stored, so loading a bad
				// file keeps the text as written. Without a referrable ancestor the path is just
				// "/.../".
				if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Ipv4Address", value));
				}
				_ipv4Address = value;
			}
		}

		public string Ipv6Address
		{
			get
			{
				return _ipv6Address;
			}
			set
			{
				// Works like the IPv4 setter, but uses the IPv6 facet check and reports under the
				// property name "Ipv6Address".
				if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Ipv6Address", value));
				}
				_ipv6Address = value;
			}
		}

		public string UdpPort
		{
			get
			{
				return _udpPort;
			}
			set
			{
				// The port is kept as text rather than a number, so a failed positive-integer
				// check is reported to the validator and the text is still stored.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UdpPort", value));
				}
				_udpPort = value;
			}
		}

		public string TcpPort
		{
			get
			{
				return _tcpPort;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpPort", value));
				}
				_tcpPort = value;
			}
		}

	#endregion Properties


	#region IAutosarObject members

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is never handed to the visitor, so walks over the model skip it.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

	#endregion IAutosarObject members


	#region IAutosarObjectBase members

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SovdGatewayLocalEndpointTcpConfig));
					_typeDescriptor.XsdName = "SOVD-GATEWAY-LOCAL-ENDPOINT-TCP-CONFIG";
					_typeDescriptor.QualifiedName = "SovdGatewayLocalEndpointTcpConfig";
					_typeDescriptor.Description = "This meta-class provides the ability to define the TCP configuration of a local endpoint for external communication of an SOVD gateway. [LifeCycleStatus = CANDIDATE!!!]";
					// The base descriptor and the realized interfaces let generic code treat this
					// type as an AutosarObject and as both gateway interfaces.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISovdGatewayLocalEndpointTcpConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISovdGatewayEthernetCredentialsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The property descriptors come from the interface helpers rather than being
					// built here, so the key strings must match the names the helpers register.
					_typeDescriptor.PropertyDescriptors.Add(ISovdGatewayEthernetCredentialsHelper.TypeDescriptor.PropertyDescriptors["Ipv4Address"]);
					_typeDescriptor.PropertyDescriptors.Add(ISovdGatewayEthernetCredentialsHelper.TypeDescriptor.PropertyDescriptors["Ipv6Address"]);
					_typeDescriptor.PropertyDescriptors.Add(ISovdGatewayEthernetCredentialsHelper.TypeDescriptor.PropertyDescriptors["UdpPort"]);
					_typeDescriptor.PropertyDescriptors.Add(ISovdGatewayLocalEndpointTcpConfigHelper.TypeDescriptor.PropertyDescriptors["TcpPort"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance at the name, and its value is returned whenever
			// it reports a match.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			if (propertyName == "Ipv4Address")
			{
				found = true;
				return Ipv4Address;
			}
			else if (propertyName == "Ipv6Address")
			{
				found = true;
				return Ipv6Address;
			}
			else if (propertyName == "UdpPort")
			{
				found = true;
				return UdpPort;
			}
			else if (propertyName == "TcpPort")
			{
				found = true;
				return TcpPort;
			}

			// Reset explicitly so the caller can tell "no such property" apart from a property
			// whose value is null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Ipv4Address")
			{
				// A non-string value becomes null through the "as" cast and is still accepted:
				// SetPropertyValue("UdpPort", 8080) stores null, runs the setter's check, and
				// returns true.
				Ipv4Address = value as string;
				return true;
			}
			else if (propertyName == "Ipv6Address")
			{
				Ipv6Address = value as string;
				return true;
			}
			else if (propertyName == "UdpPort")
			{
				UdpPort = value as string;
				return true;
			}
			else if (propertyName == "TcpPort")
			{
				TcpPort = value as string;
				return true;
			}

			return false;
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// The backing field is tested, not the property, and an empty string still writes an
			// empty element.
			if (_ipv4Address != null)
			{
				xmlWriter.WriteStartElement("IPV-4-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Ipv4Address);
				xmlWriter.WriteEndElement();
			}

			if (_ipv6Address != null)
			{
				xmlWriter.WriteStartElement("IPV-6-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Ipv6Address);
				xmlWriter.WriteEndElement();
			}

			if (_udpPort != null)
			{
				xmlWriter.WriteStartElement("UDP-PORT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UdpPort);
				xmlWriter.WriteEndElement();
			}

			if (_tcpPort != null)
			{
				xmlWriter.WriteStartElement("TCP-PORT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TcpPort);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base reads its own elements and leaves the reader on the next unread node. Each
			// block below consumes an element only if it is the current one, so the elements must
			// arrive in the order IPV-4-ADDRESS, IPV-6-ADDRESS, UDP-PORT, TCP-PORT. An element out
			// of that order is not read here.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-4-ADDRESS")
			{
				// For an empty element such as <IPV-4-ADDRESS/>, the property stays unset and the
				// one Read below moves past the tag. Otherwise, Read moves onto the text, and
				// ReadContentAsString consumes the text and stops on the end tag. The Read below
				// then steps past that end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-4-ADDRESS");
					Ipv4Address = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-6-ADDRESS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-6-ADDRESS");
					Ipv6Address = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			// Assigning through the property runs the positive-integer check, so a bad port in a
			// file is reported while it loads.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-PORT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-PORT");
					UdpPort = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-PORT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-PORT");
					TcpPort = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
		}

	#endregion IAutosarObjectBase members
	}
}
