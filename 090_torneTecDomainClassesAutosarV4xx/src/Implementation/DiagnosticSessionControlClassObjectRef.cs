/*
 * Implements a typed reference to a session-control diagnostic service class, adding a destination
 * subtype (Dest) and an optional blueprint value to the base reference. Target resolves through
 * the base only when Dest names the session-control subtype, and setting Target sets Dest to
 * match. Both fields round-trip through the name-based property methods and through the DEST and
 * BLUEPRINT-VALUE XML attributes, in each case after the base class has had its turn.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticSessionControlClassObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IDiagnosticSessionControlClassObjectRef, IAutosarObjectRef
	{

		#region Fields

		/// <summary>
		/// Holds the subtype the reference points to; it keeps the enum's default value until set.
		/// </summary>
		private DiagnosticSessionControlClassSubtypesEnum _dest;

		private string _blueprintValue;

		private static ITypeDescriptor _typeDescriptor;

		#endregion
        
		#region Construction and Destruction

		public DiagnosticSessionControlClassObjectRef() { }
		public DiagnosticSessionControlClassObjectRef(IAutosarObjectBase parent) : base(parent)
		{  }

		#endregion
        
		#region IDiagnosticSessionControlClassObjectRef implementation

		public DiagnosticSessionControlClassSubtypesEnum Dest
		{
			get {return _dest;}
			set {_dest = value;}
		}
		#endregion

		#region IRef implementation

		public string BlueprintValue
		{
			get {return _blueprintValue;}
			set {_blueprintValue = value;}
		}
		#endregion

		#region IDiagnosticSessionControlClassObjectRef implementation

		/// <summary>
		/// The getter returns null whenever Dest names another subtype, even if a target is stored.
		/// The setter sets Dest to the session-control subtype, so the getter's check passes
		/// afterwards.
		/// </summary>
		public IDiagnosticSessionControlClass Target
		{
			get
			{
				if(Dest == DiagnosticSessionControlClassSubtypesEnum.DIAGNOSTIC_SESSION_CONTROL_CLASS)
				{
					return TargetAsReferrable as IDiagnosticSessionControlClass;
				}
				return null;
			}

			set
			{
				TargetAsReferrable = value;
				Dest = DiagnosticSessionControlClassSubtypesEnum.DIAGNOSTIC_SESSION_CONTROL_CLASS;
			}
		}

		#endregion

		#region Visitor Handling

		/// <summary>
		/// A reference has no children, so only this node is visited and CurrentLevel is left
		/// unchanged.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion
        
		#region generic ITypeDescriptor properties

		/// <summary>
		/// Built once on first access and cached; it lists Dest and BlueprintValue as this type's
		/// own properties.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticSessionControlClassObjectRef));

					_typeDescriptor.XsdName = "DiagnosticSessionControlClassObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticSessionControlClassObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSessionControlClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticSessionControlClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region generic IAutosarObject functions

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
    
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Dest")
			{
				// Dest is a non-nullable enum, so null, or a boxed value of an unrelated type,
				// makes the unboxing cast throw.
				Dest = (DiagnosticSessionControlClassSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A non-string value becomes null through the as cast instead of throwing.
				BlueprintValue = value as string;
				return true;
			}

			return false;
		}


		#endregion

		#region Xml format implementation

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// DEST is always written, even when Dest was never set, with underscores turned into
			// hyphens. BLUEPRINT-VALUE is left out only for null, so an empty string still
			// produces an empty attribute.
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Handles one attribute per call, chosen by the reader's current LocalName; any other name
		/// passes through without change here. DEST text that does not parse leaves Dest at its
		/// previous value.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticSessionControlClassSubtypesEnum enumValue;
				if (XmlFormatUtilities.TryParseEnum<DiagnosticSessionControlClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
				{
					Dest = enumValue;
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
