/*
 * Holds the configuration of a generic transport protocol as two optional strings, an address and
 * a technology. Both are reachable through typed properties, through name-based get and set after
 * the base class declines the name, and through XML writing and reading after the base class's own
 * elements. It has no contained children, so a visitor sees only the object itself. Its type
 * descriptor marks it obsolete and copies its two property descriptors from the interface helper's
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml;
	using System.Linq;
	using Foundation;
	using Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.V4xx.Implementation;

	/// <summary>
	///	Content Model for a generic transport protocol. [LifeCycleStatus = OBSOLETE!!!]
	/// </summary>
	public partial class GenericTp : AutosarObject, IGenericTp, IApplicationEndpoint_TpConfiguration
	{
		/// <summary>
		/// A null value means the element is absent, and WriteElementsAsXml then leaves it out of
		/// the output.
		/// </summary>
		private string _tpAddress;
		private string _tpTechnology;
		private static ITypeDescriptor _typeDescriptor;

		public GenericTp()
			: base()
		{
		}

		public GenericTp(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public string TpAddress
		{
			get
			{
				return _tpAddress;
			}
			set
			{
				_tpAddress = value;
			}
		}
		public string TpTechnology
		{
			get
			{
				return _tpTechnology;
			}
			set
			{
				_tpTechnology = value;
			}
		}

		/// <summary>
		/// Used for the visitor design pattern.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// There are no nested children, so unlike container classes the visitor level is not
			// changed here.
			if (this.IsDeleted)
				return;

			// Visit the object itself.
			visitor.Visit(this, role);
		}

		/// <summary>
		/// <para>Returns the type descriptor describing this object.</para>
		/// <para>[DEPRECATED!!! This object is obsolete!!!]</para>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(GenericTp));
					_typeDescriptor.XsdName = "GENERIC-TP";
					_typeDescriptor.QualifiedName = "GenericTp";
					_typeDescriptor.Description = "Content Model for a generic transport protocol. [LifeCycleStatus = OBSOLETE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "obsolete";
					#region RealizedInterfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericTpHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					#endregion RealizedInterfaces
					#region AggregatedAttributes
					// The lookup keys must match the names used in GetPropertyValue and
					// SetPropertyValue, so that the descriptor and the name-based access describe
					// the same two properties.
					_typeDescriptor.PropertyDescriptors.Add(IGenericTpHelper.TypeDescriptor.PropertyDescriptors["TpAddress"]);
					_typeDescriptor.PropertyDescriptors.Add(IGenericTpHelper.TypeDescriptor.PropertyDescriptors["TpTechnology"]);
					#endregion AggregatedAttributes
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor describing this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value for a certain property of this object.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
			// The base class is asked first, so a base property with the same name would win over
			// the cases below.
			switch (propertyName)
			{
				case "TpAddress":
					found = true;
					return this.TpAddress;
				case "TpTechnology":
					found = true;
					return this.TpTechnology;
				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Sets the value for a certain property of this object.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			switch (propertyName)
			{
				case "TpAddress":
					// The as-cast turns a non-string argument into null while still reporting
					// success; for example, setting "TpAddress" to 5 stores null and returns true.
					this.TpAddress = value as string;
					return true;
				case "TpTechnology":
					this.TpTechnology = value as string;
					return true;
			}
				return false;
		}

		/// <summary>
		/// Writes the elements of the object to Xml.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The backing field is what decides output, so an empty string is still written as an
			// element with no text, while null writes nothing.
			if (this._tpAddress != null)
			{
				xmlWriter.WriteStartElement("TP-ADDRESS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.TpAddress);
				xmlWriter.WriteEndElement();
			}
			if (this._tpTechnology != null)
			{
				xmlWriter.WriteStartElement("TP-TECHNOLOGY", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.TpTechnology);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements of the object from Xml.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The two elements are expected in this fixed order, after the base class's own
			// elements; each is optional, and if the reader sits on any other node both properties
			// stay unchanged.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS")
			{
				// A self-closing element leaves the property as it was, and the Read below only
				// steps past the element.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the start tag to its text. ReadContentAsString then consumes that
					// text and stops on the end tag, which the outer Read steps past.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TP-ADDRESS");
					this.TpAddress = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-TECHNOLOGY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TP-TECHNOLOGY");
					this.TpTechnology = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	} // class GenericTp
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
