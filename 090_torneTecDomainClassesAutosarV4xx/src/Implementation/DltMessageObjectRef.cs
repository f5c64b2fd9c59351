using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region DltMessageObjectRef

	/// <summary>
	/// Reference to a DLT message. The target is resolved through the base reference and filtered
	/// by Dest.
	/// </summary>
	public class DltMessageObjectRef: AutosarObjectRef, IRef, IDltMessageObjectRef
	{
		#region Members

		private DltMessageSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;

		#endregion Members

		#region Constructors

		public DltMessageObjectRef() { }

		public DltMessageObjectRef(IAutosarObjectBase parent) : base(parent) { }

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Gets or sets the Dest property.
		/// </summary>
		public DltMessageSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		/// <summary>
		/// Gets or sets the BlueprintValue property.
		/// </summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}

		/// <summary>
		/// Provides access to the reference target.
		/// </summary>
		public IDltMessage Target
		{
			get
			{
				switch (this.Dest)
				{
					// Only the DLT_MESSAGE subtype yields a target. Any other Dest value returns
					// null even if the base target is set.
					case DltMessageSubtypesEnum.DLT_MESSAGE: return base.TargetAsReferrable as IDltMessage; 
					default: return null;
				}
			}
			set
			{
				base.TargetAsReferrable = value;
				// Setting a target always forces Dest to DLT_MESSAGE, even when the value is null.
				Dest = DltMessageSubtypesEnum.DLT_MESSAGE;
			}
		}

		/// <summary>
		/// Implements the visitable part of the Visitor pattern.
		/// </summary>
		/// <param name="visitor">A visitor.</param>
		/// <param name="role">The role of a part in a subset (for example, 'LongName' to access the long name).</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			// Leaf object, so the visitor is not passed down and the level counter is not touched.
			visitor.Visit(this, role);
		}

		/// <summary>
		/// Gets a type descriptor describing the meta-data of this class.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached in a static field.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DltMessageObjectRef));
					_typeDescriptor.XsdName = "DltMessageObjectRef";
					_typeDescriptor.QualifiedName = "DltMessageObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Realized interface descriptors:
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDltMessageObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors:
					_typeDescriptor.PropertyDescriptors.Add(IDltMessageObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets a type descriptor describing the meta-data of this class.
		/// </summary>
		/// <returns>A type descriptor describing the meta-data of this class.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the property with the specified name as <see cref="System.Object"/>.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">if set to <c>true</c> if a property with the specified name exists and its value could successfully be retrieved.</param>
		/// <returns>Value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;
			value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			// Check if propertyName is a property of IDltMessageObjectRef:
			if (propertyName == "Dest")
			{
				found = true;
				return Dest;
			}

			// Check if propertyName is a property of IRef:
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property with the specified name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value of the property.</param>
		/// <returns><c>true</c> if property with the passed name exists and could successfully be set, <c>false</c> otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			// Check if propertyName is a property of IDltMessageObjectRef:
			if (propertyName == "Dest")
			{
				// An unboxing cast, so a null value or one of another type throws an exception
				// instead of returning false.
				Dest = (DltMessageSubtypesEnum) value;
				return true;
			}

			// Check if propertyName is a property of IRef:
			if (propertyName == "BlueprintValue")
			{
				// A value that is not a string silently clears the blueprint value and still
				// returns true.
				BlueprintValue = value as string;
				return true;
			}

			return false;
		}

		#region XML format

		/// <summary>
		/// Writes the XML attributes of this Autosar object.
		/// </summary>
		/// <param name="xmlWriter">XML writer.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while XML uses hyphens, for example DLT_MESSAGE becomes
			// "DLT-MESSAGE". DEST is always written.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the XML attributes of this Autosar object.
		/// </summary>
		/// <param name="xmlReader">XML reader.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute, with the reader positioned on that attribute.
			if (xmlReader.LocalName == "DEST")
			{
				DltMessageSubtypesEnum value;
				// Reverse mapping of the hyphen conversion. If parsing fails, Dest keeps its
				// previous value, and the utility receives this object and the property name.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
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

		#endregion XML format

		#endregion Methods
	}

	#endregion DltMessageObjectRef

} //end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
