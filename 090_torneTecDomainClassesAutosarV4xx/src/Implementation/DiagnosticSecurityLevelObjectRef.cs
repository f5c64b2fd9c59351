using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// DiagnosticSecurityLevelObjectRef (Implementation)
	/// </summary>
	public class DiagnosticSecurityLevelObjectRef : AutosarObjectRef, IDiagnosticSecurityLevelObjectRef
	{
		/// <summary>
		/// Dest always holds a value, so DEST is written even for a reference whose target was
		/// never set.
		/// </summary>
		DiagnosticSecurityLevelSubtypesEnum _dest = DiagnosticSecurityLevelSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL; // init to first value of enumeration
		string _blueprintValue = null;

		#region constructors
		/// <summary>
		/// Create DiagnosticSecurityLevelObjectRef
		/// </summary>
		public DiagnosticSecurityLevelObjectRef()
		{
		}

		/// <summary>
		/// Create DiagnosticSecurityLevelObjectRef
		/// </summary>
		/// <param name="parent">Parent (composite) of this object</param>
		public DiagnosticSecurityLevelObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

		#region attribute properties
		/// <summary>
		/// Dest
		/// </summary>
		/// <remarks>
		/// Type of Target
		/// </remarks>
		public DiagnosticSecurityLevelSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		/// <summary>
		/// BlueprintValue
		/// </summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set
			{
				_blueprintValue = value;
			}
		}
		#endregion

		#region reference properties
		/// <summary>
		/// Target referenced by this object (based on DEST)
		/// </summary>
		public IDiagnosticSecurityLevel Target
		{
			get
			{
				// Target is non-null only while Dest is DIAGNOSTIC_SECURITY_LEVEL; any other
				// subtype hides the stored referrable.
				return ((Dest == DiagnosticSecurityLevelSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL)) ? (TargetAsReferrable as IDiagnosticSecurityLevel) : null;
			}
			set
			{
				TargetAsReferrable = value;
				// Setting Target also resets Dest, so assigning a target always makes it readable
				// again through this getter.
				Dest = DiagnosticSecurityLevelSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL;
			}
		}
		#endregion
		#region visitor

		/// <summary>
		/// Accept a visitor according to the visitor pattern (Gang of 4)
		/// </summary>
		/// <param name="visitor"></param>
		/// <param name="role"></param>
		override public void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are skipped entirely, so a visitor never sees them or their role.
			if (IsDeleted) return;
			visitor.Visit(this, role);
		}
		#endregion
		#region meta-info

		static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Get TypeDescriptor (meta-information) of this object
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access and then shared by every instance; two threads
				// racing here may each build a descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticSecurityLevelObjectRef));
					_typeDescriptor.XsdName = "DiagnosticSecurityLevelObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticSecurityLevelObjectRef";
					// Linking the base descriptor lets lookups fall through to properties
					// inherited from AutosarObjectRef.
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSecurityLevelObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helpers so both views
					// share the same descriptor objects.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityLevelObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the TypeDescriptor of this instance
		/// </summary>
		/// <returns>TypeDescriptor</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// GetPropertyValue (optimized reflection)
		/// </summary>
		/// <param name="propertyName"></param>
		/// <param name="found"></param>
		/// <returns>value</returns>
		override public object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are matched first, so a base property with the same name would win
			// over Dest or BlueprintValue.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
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
			// found is reset because the base call may have left it in any state on a miss.
			found = false;
			return null;
		}

		/// <summary>
		/// SetPropertyValue (optimized reflection)
		/// </summary>
		/// <param name="propertyName"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		override public bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "Dest")
			{
				// A value that is not this enum type throws InvalidCastException rather than
				// returning false.
				Dest = (DiagnosticSecurityLevelSubtypesEnum)value;						
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A non-string value is stored as null instead of throwing.
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}
		#endregion
		#region read/write elements

		/// <summary>
		/// Write XML attributes of this object
		/// </summary>
		/// <param name="xmlWriter"></param>
		override public void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where the XML form uses hyphens, e.g.
			// DIAGNOSTIC_SECURITY_LEVEL is written as DIAGNOSTIC-SECURITY-LEVEL.
			xmlWriter.WriteString(Dest.ToString().Replace("_","-")); // use ShortName syntax
			xmlWriter.WriteEndAttribute();
			// A null BlueprintValue omits the attribute, while an empty string is still written.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Read XML attribute
		/// </summary>
		/// <param name="xmlReader"></param>
		override public void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute; the reader is expected to be positioned on the attribute
			// being read.
			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticSecurityLevelSubtypesEnum enumerationEnum;
				// The hyphens are turned back into underscores to reverse the write; if parsing
				// fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<DiagnosticSecurityLevelSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumerationEnum, this, "Dest"))
					Dest = enumerationEnum;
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
