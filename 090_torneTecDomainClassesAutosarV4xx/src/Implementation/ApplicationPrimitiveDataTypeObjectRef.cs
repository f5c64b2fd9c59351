using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Typed reference to an application primitive data type. Dest records the kind of the
	/// referenced target, and BlueprintValue is an optional extra attribute.
	/// </summary>
	public class ApplicationPrimitiveDataTypeObjectRef : AutosarObjectRef, IApplicationPrimitiveDataTypeObjectRef
	{
		#region Private fields

		private ApplicationPrimitiveDataTypeSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		public ApplicationPrimitiveDataTypeObjectRef()
			: base()
		{
		}

		public ApplicationPrimitiveDataTypeObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Attributes

		public ApplicationPrimitiveDataTypeSubtypesEnum Dest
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

		#endregion

		#region Reference navigation		

		/// <summary>
		/// The referenced target element, as specified by the Dest attribute.
		/// </summary>
		public IApplicationPrimitiveDataType Target
		{
			get
			{
				// The typed Target is returned only when Dest names this exact kind; otherwise it
				// is null even if a target is set.
				if (Dest == ApplicationPrimitiveDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE)
				{
					return TargetAsReferrable as IApplicationPrimitiveDataType;
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Setting the target also fixes Dest, so that Target can be read back afterwards.
				TargetAsReferrable = value;
				Dest = ApplicationPrimitiveDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE;
			}
		}

		#endregion

		#region Visitor

		/// <summary>
		/// Provides the IVisitor implementation with type information about this element, generically and without reflection.
		/// </summary>
		/// <param name="visitor">IVisitor implementation</param>
		/// <param name="role">role of the visited element</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			// References have no children, so there is no level bookkeeping.
			visitor.Visit(this, role);
		}

		#endregion
	  
		#region Type descriptor

		/// <summary>
		/// Returns the type descriptor of this object.
		/// </summary>
		/// <remarks>
		/// This method is implemented for performance reasons or for external object implementations to provide type info.
		/// </remarks>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ApplicationPrimitiveDataTypeObjectRef));
					_typeDescriptor.XsdName = "ApplicationPrimitiveDataTypeObjectRef";
					_typeDescriptor.QualifiedName = "ApplicationPrimitiveDataTypeObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationPrimitiveDataTypeObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationPrimitiveDataTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Provides the type descriptor of this type.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Attribute access

		/// <summary>
		/// Returns the value of the specified property.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;

			value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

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
		/// Sets the value of the specified property.
		/// </summary>
		/// <returns>True if the property could be found, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Dest")
			{
				// A direct cast, so a null value or a value of another type throws instead of
				// being ignored.
				Dest = (ApplicationPrimitiveDataTypeSubtypesEnum)value;
				return true;
			}

			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}

			return false;
		}

		#endregion

		#region Xml Serialization

		/// <summary>
		/// Serialize the XML attributes of an element object.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum literals use underscores and XML uses hyphens. Example:
            // APPLICATION_PRIMITIVE_DATA_TYPE is written as APPLICATION-PRIMITIVE-DATA-TYPE. DEST
            // is always written, even while it still holds its default value.
            xmlWriter.WriteString((Dest.ToString()).Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

		/// <summary>
		/// Read the XML attributes of an element object from xml.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

            // Called with the reader positioned on a single attribute. The method handles that
            // attribute and returns.
            if (xmlReader.LocalName == "DEST")
            {
                ApplicationPrimitiveDataTypeSubtypesEnum destEnumLiteral;
                // Reverses the hyphen mapping used when writing. If the text cannot be parsed,
                // Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum((xmlReader.ReadContentAsString()).Replace("-", "_"), out destEnumLiteral, this, "Dest"))
                {
                    Dest = destEnumLiteral;
                }
				return;
            }
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
				return;
            }
		}

		#endregion

	}
}
