namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// A typed reference to a write-memory-by-address class. Dest records the subtype of the
	/// target, and the DEST attribute is written from it.
	/// </summary>
	public class DiagnosticWriteMemoryByAddressClassObjectRef : AutosarObjectRef, IDiagnosticWriteMemoryByAddressClassObjectRef
	{
		private DiagnosticWriteMemoryByAddressClassSubtypesEnum _dest;
		private string _blueprintValue;

		/// <summary>
		/// Constructor.
		/// </summary>
		public DiagnosticWriteMemoryByAddressClassObjectRef()
		{
		}

		/// <summary>
		/// Constructor. Adds this object to the given parent.
		/// </summary>
		/// <param name="parent">The parent to which this object is to be added.</param>
		public DiagnosticWriteMemoryByAddressClassObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets or sets the DEST attribute of the DiagnosticWriteMemoryByAddressClassObjectRef.
		/// </summary>
		public DiagnosticWriteMemoryByAddressClassSubtypesEnum Dest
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
		/// Can be used to specify in the Blueprint the value of the Target path.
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
		/// Sets or gets the referenced IDiagnosticWriteMemoryByAddressClass.
		/// </summary>
		public IDiagnosticWriteMemoryByAddressClass Target
		{
			get
			{
				// A target is returned only when Dest names this class. With any other Dest value,
				// the getter returns null even if a referrable is stored.
				if (Dest == DiagnosticWriteMemoryByAddressClassSubtypesEnum.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS)
				{
					return TargetAsReferrable as IDiagnosticWriteMemoryByAddressClass;
				}
				return null;
			}
			set
			{
				TargetAsReferrable = value;
				// Assigning a target also forces Dest, so a value set through
				// SetPropertyValue("Dest") earlier is overwritten.
				Dest = DiagnosticWriteMemoryByAddressClassSubtypesEnum.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS;
			}
		}

		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The visitor to be accepted.</param>
		/// <param name="role">The role played by this object relative to the visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the descriptor for accessing the type metadata.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticWriteMemoryByAddressClassObjectRef));
					_typeDescriptor.XsdName = "DiagnosticWriteMemoryByAddressClassObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticWriteMemoryByAddressClassObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticWriteMemoryByAddressClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticWriteMemoryByAddressClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of the type of this object.
		/// </summary>
		/// <returns>The type descriptor of the type of this object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Finds a property and returns its value. The name of the property must be given as it is defined in the AUTOSAR meta-model.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Is set to true upon return if a property with the given name exists; otherwise it is set to false.</param>
		/// <returns>The value of the property or null if no property with the given name exists.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			if (propertyName == "Dest")
			{
				result = Dest;
				found = true;
				return result;
			}
			else if (propertyName == "BlueprintValue")
			{
				result = BlueprintValue;
				found = true;
				return result;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property. The name of the property must be given as it is defined in the AUTOSAR meta-model.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The property's new value.</param>
		/// <returns>True if a property with the given name could be found; otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else if (propertyName == "Dest")
			{
				// The value is unboxed without a check, so null or a value of another type throws.
				Dest = (DiagnosticWriteMemoryByAddressClassSubtypesEnum)value;
				return true;
			}
			else if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes the attribute instances of this object instance as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, even when no target has been set. In that case it carries
			// the enum's default value.
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null blueprint value writes no attribute, but an empty string still writes an
			// empty BLUEPRINT-VALUE attribute.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the attribute instances of this object instance from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// This reads one attribute per call, matched on the current attribute's local name.
			// Names it does not know are ignored here after the base class has had its turn.
			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticWriteMemoryByAddressClassSubtypesEnum value;
				// Hyphens are turned back into underscores to match the enum names. If parsing
				// fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<DiagnosticWriteMemoryByAddressClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
					Dest = value;
				}
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
			}
		}
	}
}
