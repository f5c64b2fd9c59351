namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Xml;
	using System.Xml.Serialization;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// A reference to an <c>IPduPort</c>.
	/// </summary>
	/// <remarks>
	/// 	<para>
	/// Generated class: IPduPortObjectRef
	/// </para>
	/// </remarks>
	public class IPduPortObjectRef : AutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IIPduPortObjectRef
	{
		/// <summary>
		/// Backing field for Dest
		/// </summary>
		private IPduPortSubtypesEnum _dest;
		/// <summary>
		/// Backing field for BlueprintValue
		/// </summary>
		private string _blueprintValue;
		/// <summary>
		/// Backing field for TypeDescriptor
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Creates an instance of the <c>IPduPortObjectRef</c> class.
		/// </summary>
		public IPduPortObjectRef()
		{
		}
		/// <summary>
		/// Creates an instance of the <c>IPduPortObjectRef</c> class.
		/// </summary>
		/// <param name="parent">The parent <c>IAutosarObjectBase</c> of the newly created object.</param>
		public IPduPortObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Gets or sets the <c>Dest</c> property.
		/// </summary>
		public IPduPortSubtypesEnum Dest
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
		/// Gets or sets the <c>BlueprintValue</c> property.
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
		/// Gets or sets the <c>IIPduPort</c> target of this instance.
		/// </summary>
		public IIPduPort Target
		{
			get
			{
				// A target is returned only when Dest names the port subtype. With any other Dest
				// the getter yields null, even if a referrable target is stored.
				if (Dest == IPduPortSubtypesEnum.I_PDU_PORT)
				{
					return TargetAsReferrable as IIPduPort;
				}
				return null;
			}
			set
			{
				// Setting the target also sets Dest, keeping the two consistent. Assigning null
				// still sets Dest to the port subtype.
				TargetAsReferrable = value;
				Dest = IPduPortSubtypesEnum.I_PDU_PORT;
			}
		}

		/// <summary>
		/// Accepts the specified visitor.
		/// </summary>
		/// <param name="visitor">The visitor that should process this instance.</param>
		/// <param name="role">The role this instance plays in the context (optional).</param>
		/// <remarks>This type is part of the framework; there is no need to use this method directly.</remarks>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted reference is not visited. References have no child objects, so unlike
			// IPduPort there is no level bookkeeping here.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		/// <summary>
		/// Gets the <c>ITypeDescriptor</c> of this instance.
		/// </summary>
		/// <remarks>This type is part of the framework; there is no need to use this property directly.</remarks>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPduPortObjectRef));
					// The XSD name equals the class name here, unlike IPduPort, which uses its XML
					// element name.
					_typeDescriptor.XsdName = "IPduPortObjectRef";
					_typeDescriptor.QualifiedName = "IPduPortObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					// interface implementations
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduPortObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// properties
					_typeDescriptor.PropertyDescriptors.Add(IIPduPortObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
					// release state
					_typeDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the <c>ITypeDescriptor</c> of this instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Retrieves the value of the specified property.
		/// </summary>
		/// <param name="propertyName">Name of the property to retrieve.</param>
		/// <param name="found">Outputs true if the property 'propertyName' exists for this instance, false otherwise.</param>
		/// <returns>Value of the specified property.</returns>
		/// <remarks>Some properties cannot be retrieved from the instance directly but only via the <c>ITypeDescriptor</c> object.</remarks>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "Dest")
			{
				found = true;
				return this.Dest;
			}
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return this.BlueprintValue;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets a new value for the property with the specified name to this instance.
		/// </summary>
		/// <param name="propertyName">Name of the property whose value should be set.</param>
		/// <param name="value">The new value of the specified property.</param>
		/// <remarks>Some properties cannot be set to this instance directly but only via the <c>ITypeDescriptor</c> object.</remarks>
		/// <returns>True if the value of the specified property has been set, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Dest")
			{
				// The value must be a boxed IPduPortSubtypesEnum; null or any other type throws
				// here instead of being treated as unset.
				this.Dest = (IPduPortSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				this.BlueprintValue = value as string;
				return true;
			}
#pragma warning disable S3626
			return false;
#pragma warning restore S3626
		}

		/// <summary>
		/// Writes all attributes of this instance as XML.
		/// </summary>
		/// <param name="xmlWriter">XML writer to use for generating the XML representation.</param>
		/// <remarks>This type is part of the framework; there is no need to use this method directly.</remarks>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, even when Dest was never set explicitly, so the enum's
			// default member appears in the file. Underscores become hyphens, as in I_PDU_PORT
			// written as "I-PDU-PORT".
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is optional: null omits the attribute, while an empty string writes
			// an empty one.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads all attributes of this instance from XML.
		/// </summary>
		/// <param name="xmlReader">XML reader from which to read the XML representation.</param>
		/// <remarks>This type is part of the framework; there is no need to use this method directly.</remarks>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute, so each branch handles one attribute and returns;
			// attributes it does not know fall through unchanged.
			if (xmlReader.LocalName == "DEST")
			{
				IPduPortSubtypesEnum value;
				// Reverses the hyphen-to-underscore mapping of WriteAttributesAsXml, so
				// "I-PDU-PORT" in the file becomes the enum name I_PDU_PORT. Unknown text leaves
				// Dest unchanged.
				if (xmlReader.ReadContentAsString().Replace("-", "_").TryParseEnum(out value, this, "Dest"))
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
	}
}
