using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Generated from non-class type derived from Identifiable
	/// </summary>
	[Serializable]
	public class SerializationTechnologyObjectRef : AutosarObjectRef, ISerializationTechnologyObjectRef
	{
		#region Private fields

		// Note: variables are initialized by the default constructor, 
		// so there is no need to set default values here.
		private SerializationTechnologySubtypesEnum _dest;
		/// <summary>
		/// When no DEST attribute can be parsed, Dest keeps the default value of the enum.
		/// </summary>
		private string? _blueprintValue;

		#endregion Private fields

		#region Constructors

		/// <summary>
		/// Creates a new instance of type SerializationTechnologyObjectRef.
		/// </summary>
		public SerializationTechnologyObjectRef()
		{}

		/// <summary>
		/// Creates a new instance of type SerializationTechnologyObjectRef.
		/// </summary>
		/// <param name="parent">The parent AUTOSAR object.</param>
		public SerializationTechnologyObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{}

		#endregion Constructors

		#region Properties impl. for ISerializationTechnologyObjectRef

		/// <summary>
		/// This is the implementation of property tag 
		/// DEST.
		/// </summary>
		public SerializationTechnologySubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}
		#endregion Properties impl. for ISerializationTechnologyObjectRef

		#region Properties impl. for IRef

		/// <summary>
		/// This is the implementation of property tag 
		/// BLUEPRINT-VALUE.
		/// </summary>
		public string? BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}
		#endregion Properties impl. for IRef

		#region Other impl

		/// <summary>
		/// This is the implementation of the reference IRef.Target.
		/// Return the target of the reference in case of Dest (obtained via GetRefType()) is any of
		/// "SERIALIZATION-TECHNOLOGY". 
		/// See interface definition.
		/// </summary>
		public ISerializationTechnology? Target
		{
			get
			{
				// The target is exposed only while Dest names this element type; otherwise null is
				// returned, even if a referrable target is stored.
				if (this.Dest == SerializationTechnologySubtypesEnum.SERIALIZATION_TECHNOLOGY)
					return base.TargetAsReferrable as ISerializationTechnology;
				return null;
			}
			set
			{
				// Setting a target, including null, also forces Dest, so a later read of Target
				// checks the expected type.
				base.TargetAsReferrable = value;
				this.Dest = SerializationTechnologySubtypesEnum.SERIALIZATION_TECHNOLOGY;
			}
		}

		/// <summary>
		/// Visits this instance. Descendants implement the method like this: 
		/// <code><![CDATA[
		/// if (this.IsDeleted)
		///   return;
		/// visitor.Visit<SerializationTechnologyObjectRef>(this, role);
		/// ]]></code>
		/// </summary>
		/// <param name="visitor">The visitor implementing the visit method call.</param>
		/// <param name="role">The role of the element, see <see cref="IAutosarObjectBase.AcceptVisitor"/>.</param>
		public override void AcceptVisitor(IVisitor visitor, string? role = null)
		{
			if (this.IsDeleted)
				return;
			visitor.Visit<SerializationTechnologyObjectRef>(this, role);
		}

		#endregion Other impl

		private static ITypeDescriptor? _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor for the type SerializationTechnologyObjectRef.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (null == SerializationTechnologyObjectRef._typeDescriptor)
				{
					SerializationTechnologyObjectRef._typeDescriptor = new TypeDescriptor(typeof(SerializationTechnologyObjectRef))
					{
						XsdName = "SerializationTechnologyObjectRef",
						QualifiedName = "SerializationTechnologyObjectRef",
						BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
						LifeCycleStatus = @"valid"
					};

					// Add interfaces...
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISerializationTechnologyObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Add properties...
					_typeDescriptor.PropertyDescriptors.Add(ISerializationTechnologyObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return SerializationTechnologyObjectRef._typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the run-time type information.
		/// </summary>
		/// <returns>The TypeDescriptor for this instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return SerializationTechnologyObjectRef.TypeDescriptor;
		}

		/// <summary>
		/// See IAutosarObject interface.
		/// </summary>
		public override object? GetPropertyValue(string propertyName, ref bool found)
		{
			object? o;
			o = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
				return o;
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
		/// See IAutosarObject interface.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object? value)
		{
			if (true == base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "Dest")
			{
				// The unboxing cast throws when value is null or is not this enum; unlike the
				// string properties, it does not fall back to null.
				Dest = (SerializationTechnologySubtypesEnum)value!;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Write XML representation of attributes into the passed XML stream.
		/// </summary>
		/// <param name="xmlWriter">The XML writer stream.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum member names use underscores in place of the hyphens of the XML literal; for
			// example, SERIALIZATION_TECHNOLOGY is written as SERIALIZATION-TECHNOLOGY.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is optional and is omitted when null, whereas DEST is always
			// written.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads attributes from the passed XML stream.
		/// </summary>
		/// <param name="xmlReader">The XML reader stream.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				// Hyphens are mapped back to underscores, reversing the mapping used in
				// WriteAttributesAsXml; on a parse failure Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<SerializationTechnologySubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out SerializationTechnologySubtypesEnum value, this, "Dest"))
				{
					Dest = value;
				}
				// The method is called once per attribute, so each call returns after handling the
				// attribute at the reader's position.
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
