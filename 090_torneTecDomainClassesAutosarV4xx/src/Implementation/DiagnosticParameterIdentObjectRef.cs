/*
 * Models a reference to a parameter-ident target. It keeps a destination kind (Dest), an optional
 * blueprint value, and the referenced object held by the AutosarObjectRef base. Target reads and
 * writes the base's referrable target, but only returns it when Dest names the parameter-ident
 * kind, and setting Target forces Dest to that kind. Access by property name goes through
 * GetPropertyValue and SetPropertyValue, which ask the base class first. XML writes DEST and
 * BLUEPRINT-VALUE as attributes and reads them back one attribute per call.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx.Implementation;

	public class DiagnosticParameterIdentObjectRef : AutosarObjectRef, IDiagnosticParameterIdentObjectRef
	{
		
		/// <summary>
		/// Destination kind. It is written as the DEST attribute and acts as the gate that Target
		/// checks before returning the referenced object.
		/// </summary>
		private DiagnosticParameterIdentSubtypesEnum _dest;
		
		private string _blueprintValue;
		
		public DiagnosticParameterIdentObjectRef()
			: base()
		{
		}
		
		public DiagnosticParameterIdentObjectRef(IAutosarObjectBase parent) : base (parent) 
		{
			
		}
		
		public DiagnosticParameterIdentSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}
			set
			{
				this._dest = value;
			}
		}
		
		public string BlueprintValue
		{
			get
			{
				return this._blueprintValue;
			}
			set
			{
				this._blueprintValue = value;
			}
		}
		
		public IDiagnosticParameterIdent Target
		{
			get
			{
				// Any other Dest value yields null even when the base holds a target, so changing
				// Dest after setting Target hides the target from this getter.
				if (Dest == DiagnosticParameterIdentSubtypesEnum.DIAGNOSTIC_PARAMETER_IDENT)
				{
					return this.TargetAsReferrable as IDiagnosticParameterIdent;
				}
				return null;
			}
			set
			{
				this.TargetAsReferrable = value;
				// Set after the target is assigned, so a later read of Target passes the Dest
				// check above.
				Dest = DiagnosticParameterIdentSubtypesEnum.DIAGNOSTIC_PARAMETER_IDENT;
			}
		}
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are skipped entirely, so the visitor is never called for them.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit<DiagnosticParameterIdentObjectRef>(this, role);
		}
		
		private static ITypeDescriptor _typeDescriptor;
		
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in a static field shared by all instances. Dest
				// takes its property descriptor from this type's interface helper, and
				// BlueprintValue takes its descriptor from IRefHelper.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticParameterIdentObjectRef));
					_typeDescriptor.XsdName = "DiagnosticParameterIdentObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticParameterIdentObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticParameterIdentObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterIdentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence: a name the base resolves never reaches the switch
			// below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			switch (propertyName)
			{
				case "Dest":
					found = true;
					return Dest;
				case "BlueprintValue":
					found = true;
					return BlueprintValue;
				default:
					found = false;
					return null;
			}
		}
		
		 public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Dest":
					// Direct unboxing cast, so value must already be a boxed
					// DiagnosticParameterIdentSubtypesEnum.
					this.Dest = (DiagnosticParameterIdentSubtypesEnum)(value);
					break;
				case "BlueprintValue":
					this.BlueprintValue = (value as string);
					break;
				default:
					return false;
			}
			return true;
		}
		
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where the XML uses hyphens, so a member named X_Y is
			// written as X-Y. ReadAttributesFromXml reverses the replacement.
			xmlWriter.WriteString(this.Dest.ToString().Replace ("_", "-"));
			xmlWriter.WriteEndAttribute();
		
			// BLUEPRINT-VALUE is omitted when null, while DEST is written on every call.
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			
			// Handles the single attribute the reader is currently on; each branch returns after
			// consuming its value.
			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticParameterIdentSubtypesEnum dEST;
				// If the text does not parse as a member of the enum, Dest keeps its previous
				// value.
				if (XmlFormatUtilities.TryParseEnum<DiagnosticParameterIdentSubtypesEnum>( xmlReader.ReadContentAsString().Replace ("-", "_"), out dEST, this, "Dest"))
				{
					this.Dest = dEST;
				}
				return;
			}
			
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
	}
}
