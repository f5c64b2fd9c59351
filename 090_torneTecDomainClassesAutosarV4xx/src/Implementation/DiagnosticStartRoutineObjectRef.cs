using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implements class DiagnosticStartRoutineObjectRef.
	/// </summary>
	public class DiagnosticStartRoutineObjectRef : AutosarObjectRef, IDiagnosticStartRoutineObjectRef
	{
		/// <summary>
		/// Construct a new instance of the DiagnosticStartRoutineObjectRef class.
		/// </summary>
		public DiagnosticStartRoutineObjectRef() {}

		/// <summary>
		/// Construct a new instance of the DiagnosticStartRoutineObjectRef class in the context of given parent.
		/// </summary>
		/// <param name="parent">Parent object.</param>
		public DiagnosticStartRoutineObjectRef(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>
		/// Implements IDiagnosticStartRoutineObjectRef.Dest.
		/// </summary>
		public DiagnosticStartRoutineSubtypesEnum Dest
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
		/// Implements IRef.BlueprintValue.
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
		/// Implements IDiagnosticStartRoutineObjectRef.Target.
		/// </summary>
		public IDiagnosticStartRoutine Target
		{
			get
			{
				// Target is only reported while Dest names the start routine subtype. For any
				// other Dest value, null is returned even if a referrable target is set.
				if (Dest == DiagnosticStartRoutineSubtypesEnum.DIAGNOSTIC_START_ROUTINE)
					return TargetAsReferrable as IDiagnosticStartRoutine;
				return null;
			}
			set
			{
				// Setting Target also forces Dest to the start routine subtype, so a later read of
				// Target returns the value that was set.
				TargetAsReferrable = value;
				Dest = DiagnosticStartRoutineSubtypesEnum.DIAGNOSTIC_START_ROUTINE;
			}
		}
        /// <summary>
		/// Implements IAutosarObject.AcceptVisitor().
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">Role of the object in association to parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted reference is not visited. A reference has no children, so the visitor
			// level is left unchanged.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}
        /// <summary>
		/// Implements IAutosarObjectBase.TypeDescriptor.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (DiagnosticStartRoutineObjectRef));
					_typeDescriptor.XsdName = "DiagnosticStartRoutineObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticStartRoutineObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStartRoutineObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticStartRoutineObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
        /// <summary>
		/// Implements IAutosarObject.GetTypeDescriptor().
		/// </summary>
		/// <returns>Type descriptor of the object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
        /// <summary>
		/// Implements IAutosarObject.GetPropertyValue().
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Specifies whether the property has been found.</param>
		/// <returns>Property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			{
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
			}
			found = false;
			return null;
		}
        /// <summary>
		/// Implements IAutosarObject.SetPropertyValue().
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">New value of the property.</param>
		/// <returns>True if the property could be set successfully.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "Dest")
			{
				// This is a direct cast. A value that is not a DiagnosticStartRoutineSubtypesEnum
				// throws InvalidCastException instead of returning false.
				Dest = (DiagnosticStartRoutineSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A value that is not a string becomes null, which clears BlueprintValue.
				BlueprintValue = value as String;
				return true;
			}
			return false;
		}
        /// <summary>
		/// Implements IXmlFormat.WriteAttributesAsXml().
		/// </summary>
		/// <param name="xmlWriter">Writer to which the xml content is to be written.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, even when Dest was never assigned, so the field's default
			// enum value is emitted.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores and the XML uses hyphens. For example,
			// DIAGNOSTIC_START_ROUTINE becomes DIAGNOSTIC-START-ROUTINE. The reader reverses this.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The attribute is written only for a non-null value, so an empty string is still
			// written.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
        /// <summary>
		/// Implements IXmlFormat.ReadAttributesFromXml().
		/// </summary>
		/// <param name="xmlReader">XML reader.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// This is called once per attribute, with the reader positioned on that attribute.
			// Names it does not recognize are ignored.
			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticStartRoutineSubtypesEnum destVal;
				// The hyphens are mapped back to underscores before parsing. If the parse fails,
				// Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<DiagnosticStartRoutineSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destVal, this, "Dest"))
					Dest = destVal;
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		private DiagnosticStartRoutineSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;
	}
}
