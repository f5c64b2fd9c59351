/*
 * Models a reference from an AUTOSAR model object to a J1939 diagnostic trouble code, keeping the
 * target's subtype in Dest and an optional blueprint value next to what the base reference class
 * holds. Setting Target stores the referrable and sets Dest to DIAGNOSTIC_TROUBLE_CODE_J_1939.
 * Reading Target yields the referrable only while Dest still names that subtype. By-name property
 * access and XML attribute reading and writing all ask the base class first, then handle Dest and
 * BlueprintValue.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticTroubleCodeJ1939ObjectRef : AutosarObjectRef, IDiagnosticTroubleCodeJ1939ObjectRef
	{
		#region Constructors

		public DiagnosticTroubleCodeJ1939ObjectRef() : base()
		{
				
		}

		public DiagnosticTroubleCodeJ1939ObjectRef(IAutosarObjectBase parent) : base(parent)
		{
				
		}

		#endregion


		#region IDiagnosticTroubleCodeJ1939ObjectRef Members

		private DiagnosticTroubleCodeJ1939SubtypesEnum _dest;

		public DiagnosticTroubleCodeJ1939SubtypesEnum Dest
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

		#endregion

		#region IRef Members

		private String _blueprintValue;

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

        /// <summary>
        /// Typed view over the base class's TargetAsReferrable. The getter gives null when Dest
        /// holds any other enum value, or when the stored object is not an
        /// IDiagnosticTroubleCodeJ1939, because of the as cast.
        /// </summary>
        public IDiagnosticTroubleCodeJ1939 Target
        {
            set
            {
                TargetAsReferrable = value;
                // Dest must be set here, or the getter would return null while Dest still held a
                // different subtype.
                Dest = DiagnosticTroubleCodeJ1939SubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_J_1939;
            }

            get
            {
                switch (Dest)
                {
                    case DiagnosticTroubleCodeJ1939SubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_J_1939:
                        return TargetAsReferrable as IDiagnosticTroubleCodeJ1939;
                    default:
                        return null;
                } 
            }
        }

		#region AcceptVisitor

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}

		#endregion

		#region Type descriptor

		static private ITypeDescriptor _typeDescriptor;


		/// <summary>
		/// Built on first read, then reused. Linking AutosarObjectRef's descriptor as the base ties
		/// this type into the inherited hierarchy.
		/// </summary>
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticTroubleCodeJ1939ObjectRef));

					_typeDescriptor.XsdName = "DiagnosticTroubleCodeJ1939ObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticTroubleCodeJ1939ObjectRef";

					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeJ1939ObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Only the two properties declared by this class are added, each looked up by
					// name in its interface helper's descriptor.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeJ1939ObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		override public ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Property access

		#region GetPropertyValue

		/// <summary>
		/// A base property wins over one of the same name here. Any unknown name leaves found false
		/// and returns null.
		/// </summary>
		override public object GetPropertyValue(string propertyName, ref Boolean found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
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

		#endregion
		#region SetPropertyValue

		override public Boolean SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "Dest")
			{
				// Unboxing throws if value is null or is not this enum type.
				Dest = (DiagnosticTroubleCodeJ1939SubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A value that is not a string is stored as null.
				BlueprintValue = value as String;
				return true;
			}
			return false;
		}

		#endregion

		#endregion
		#region XML serialization

		override public void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Underscores become hyphens, so DIAGNOSTIC_TROUBLE_CODE_J_1939 is written as
			// DIAGNOSTIC-TROUBLE-CODE-J-1939. DEST is always written, while BLUEPRINT-VALUE is
			// written only when non-null.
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
		/// Handles the attribute the reader is positioned on, matched by LocalName. Hyphens are
		/// turned back into underscores before parsing. If parsing fails, Dest keeps its previous
		/// value.
		/// </summary>
		override public void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticTroubleCodeJ1939SubtypesEnum value;
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
					Dest = value;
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
