namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using global::torneTec.DomainClasses.Autosar.Foundation;
	using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Xml;
	/// <summary>This represents plain string in one particular language. The language is denoted in the attribute l.</summary>
	public class LPlainText : AutosarObject, ILPlainText
	{
		/// <summary>Initializes a new instance of the <see cref="LPlainText" /> class.</summary>
		public LPlainText()
		{
		}

		/// <summary>Initializes a new instance of the <see cref="LPlainText" /> class.</summary>
		public LPlainText(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		#region Attribute ILLanguageSpecific.L
		/// <summary>L</summary>
		private LEnum _l = LEnum.FOR_ALL;

		/// <summary>Gets or sets the value of the 'L' attribute.</summary>
		public LEnum L
		{
			get
			{
				return _l;
			}
			set
			{
				_l = value;
			}
		}
		#endregion
		#region Attribute IWhitespaceControlled.space
		/// <summary>space</summary>
		private string _space = "preserve";
		/// <summary>
		/// Only these two strings pass the setter check, and null is also let through. Turning on
		/// FoundationMain.DisableFacetChecking lets any string through.
		/// </summary>
		private static global::System.Collections.Generic.IList<string> _spaceEnumValues = new string[]{"default","preserve"};

		/// <summary>Gets or sets the value of the 'space' attribute.</summary>
		[DefaultValue("preserve")]
		public string space
		{
			get
			{
				return _space;
			}
			set
			{
				// This is skipped when facet checking is disabled, so a stored value may be
				// outside the enum list. WriteAttributesAsXml then writes it unchanged.
				if (!FoundationMain.DisableFacetChecking && (value != null) && !_spaceEnumValues.Contains(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property LPlainText.space is invalid or out of range. Valid values are: {\"default\", \"preserve\"}.");
				}
				_space = value;
			}
		}
		#endregion
		/// <summary>dm content</summary>
		private string _value;

		/// <summary>Gets or sets the value of the 'Value' property.</summary>
		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

		/// <summary><para> Accepts a visitor to visit this object.</para>
		/// <para> (E.g. called by the Model when accepting a visitor.)</para></summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">Name of property that binds this child element to this parent externally (e.g. in the containing collection).</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		/// <summary>LPlainText type descriptor</summary>
		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>Gets the type descriptor.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily with no locking. Two threads reading this at the
				// same time could each build one, and the last assignment wins.
				if (object.ReferenceEquals(_typeDescriptor, null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LPlainText));
					_typeDescriptor.XsdName = "L-PLAIN-TEXT";
					_typeDescriptor.QualifiedName = "LPlainText";
					_typeDescriptor.Description = "This represents plain string in one particular language. The language is denoted in the attribute l.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILPlainTextHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMixedContentForPlainTextHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IWhitespaceControlledHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor.PropertyDescriptors["L"]);
					_typeDescriptor.PropertyDescriptors.Add(IWhitespaceControlledHelper.TypeDescriptor.PropertyDescriptors["space"]);
					_typeDescriptor.PropertyDescriptors.Add(ILPlainTextHelper.TypeDescriptor.PropertyDescriptors["Value"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>Gets the type descriptor</summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>Gets the value of a property by property name (lower camel case name, e.g. firstName).</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Indicates whether the property was found and so the result is valid.</param>
		/// <returns>Value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets first claim on a name. A property here is reached only when the
			// base does not report it as found.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			switch (propertyName)
			{
				case "L":
					found = true;
					return L;
				case "space":
					found = true;
					return space;
				case "Value":
					found = true;
					return Value;
				default:
					found = false;
					return null;
			}
		}

		/// <summary>Sets the value of a property by property name (lower camel case name, e.g. firstName).</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value to be set.</param>
		/// <returns>True if the property kan be set, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "L":
					// This is a direct cast, so a null or non-LEnum value throws here instead of
					// returning false.
					L = (LEnum)value;
					return true;
				case "space":
					// With "as", a value that is not a string becomes null, which the space setter
					// accepts.
					space = value as string;
					return true;
				case "Value":
					Value = value as string;
					return true;
				default:
					return false;
			}
		}

		/// <summary>Writes the attributes as XML.</summary>
		/// <param name="xmlWriter">The XML writer to use.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("L");
			// Enum member names use underscores where the XML form uses hyphens.
			// ReadAttributesFromXml reverses this mapping, so both sides must change together. For
			// example, a member named FOR_ALL is written as "FOR-ALL".
			xmlWriter.WriteString( L.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The attribute goes into the W3C XML namespace, so the output carries xml:space
			// rather than a plain space attribute.
			xmlWriter.WriteStartAttribute("xml", "space", "http://www.w3.org/XML/1998/namespace");
			xmlWriter.WriteString(space);
			xmlWriter.WriteEndAttribute();
		}

		/// <summary>Writes the elements as XML.</summary>
		/// <param name="xmlWriter">The XML writer to use.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			xmlWriter.WriteString(Value);
		}

		/// <summary>Reads the attributes from XML.</summary>
		/// <param name="xmlReader">The XML reader to use.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			switch (xmlReader.LocalName)
			{
				case "L":
				{
					LEnum value;
					// If parsing fails, TryParseEnum is passed this object and "L", and L keeps
					// its earlier value, which starts as FOR_ALL.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "L"))
					{
						L = value;
					}
					break;
				}

				case "space":
				{
					// An attribute that the reader reports as defaulted, for example one filled in
					// from a schema or DTD rather than written in the document, is ignored. In
					// that case _space keeps its field default of "preserve".
					if( !xmlReader.IsDefault) {space = xmlReader.ReadContentAsString();}
					break;
				}
			}
		}

		/// <summary>Reads the elements from XML.</summary>
		/// <param name="xmlReader">The XML reader to use.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Only text or significant-whitespace content is taken. For any other node type, Value
			// stays unset.
			if ((xmlReader.NodeType == XmlNodeType.Text) || (xmlReader.NodeType == XmlNodeType.SignificantWhitespace))
			{
				if (!xmlReader.IsEmptyElement)
				{
					Value = xmlReader.ReadContentAsString();
				}
			}
		}
	}
}
