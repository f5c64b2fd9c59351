using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SdgDefObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, ISdgDefObjectRef, IAutosarObjectRef
	{
		/// <summary>
		/// Dest starts out as the enum's default value until it is set or read from XML.
		/// </summary>
		SdgDefSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;
		public SdgDefObjectRef()
		{
		}
		public SdgDefObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets/sets the value of the Dest reference property.
		/// </summary>
		public SdgDefSubtypesEnum Dest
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
		/// Gets or sets the value of the IRef.BlueprintValue property.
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
		/// Gets or sets the referred target for role "ISdgDefObjectRef.Target".
		/// </summary>
		public ISdgDef Target
		{
			get
			{
				// When Dest names any subtype other than SDG_DEF, the target reads as null even if
				// TargetAsReferrable is set.
				if (Dest == SdgDefSubtypesEnum.SDG_DEF)
				{
					return this.TargetAsReferrable as ISdgDef;
				}
				return null;
			}
			set
			{
				// Assigning any target, even null, also sets Dest to SDG_DEF.
				this.TargetAsReferrable = value;
				this.Dest = SdgDefSubtypesEnum.SDG_DEF;
			}
		}

		/// <summary>
		/// Traverses all child elements of this element.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted == true)
				return;
			// A reference has no children to traverse, so only the element itself is visited.
			visitor.Visit(this, role);
		} // public override void AcceptVisitor(IVisitor visitor)


		/// <summary>
		/// Returns an object that describes the type.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SdgDefObjectRef));
					_typeDescriptor.XsdName = "SdgDefObjectRef";
					_typeDescriptor.QualifiedName = "SdgDefObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Add interface implementations to this type's list of the children of the IRealizedInterface.IMPLEMENTED-INTERFACE property
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgDefObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISdgDefObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns a type descriptor that describes the type of this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the property with the corresponding name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
				return value;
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
		/// Sets the property with the given name to the given value.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value) == true)
				return true;
			if (propertyName == "Dest")
			{
				// The cast is unboxing, so a value that is not a boxed SdgDefSubtypesEnum throws
				// an InvalidCastException here.
				this.Dest = (SdgDefSubtypesEnum) value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				this.BlueprintValue = value as string;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Serializes all attributes of this instance to XML format.
		/// The XmlWriter position must be in an element that the
		/// instance can write its attributes into.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// write attribute DEST
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where the XML value uses hyphens; for example, SDG_DEF is
			// written as "SDG-DEF".
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// write attribute BLUEPRINT-VALUE
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Deserializes XML data and initializes the attributes of this instance.
		/// The XmlReader position must be in an element that matches the name of 
		/// the type that was used to write the XML data.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// read attribute DEST
			if (xmlReader.LocalName == "DEST")
			{
				SdgDefSubtypesEnum enumValue;
				// Hyphens are turned back into underscores before parsing; for example, "SDG-DEF"
				// becomes SDG_DEF. If parsing fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest") == true)
				{
					this.Dest = enumValue;
				}
				// Each call handles one attribute, named by the reader's current position; unknown
				// attribute names are ignored.
				return;
			}
			// read attribute BLUEPRINT-VALUE
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}

	}
}
