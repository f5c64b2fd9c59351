/*
 * Represents a reference to a PNC mapping identifier, made of a subtype tag (Dest), an optional
 * blueprint value, and the target held by the base reference. Setting Target stores the object in
 * the base and stamps Dest with the PNC_MAPPING_IDENT subtype. Reading Target returns the base
 * target only when Dest holds that subtype. Dest and BlueprintValue are exposed by name for
 * metadata access, and they are written and read as XML attributes, with underscores in the enum
 * name mapped to hyphens.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class PncMappingIdentObjectRef : AutosarObjectRef, IPncMappingIdentObjectRef
	{
		#region --- private fields ---

		// property fields
		private PncMappingIdentSubtypesEnum _dest;
		private string _blueprintValue;

		// type descriptor
		private static ITypeDescriptor _typeDescriptor;

		#endregion
		#region --- construction ---

		public PncMappingIdentObjectRef()
		{
		}

		public PncMappingIdentObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion
		#region --- property IPncMappingIdentObjectRef ---

		public PncMappingIdentSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}

		#endregion
		#region --- property IXxxRef ---

		public IPncMappingIdent Target
		{
			get
			{
				// Dest acts as a guard. If it holds any value other than PNC_MAPPING_IDENT, null
				// is returned even when the base has a target.
				switch (Dest)
				{
					case PncMappingIdentSubtypesEnum.PNC_MAPPING_IDENT:
						// The as cast yields null when the stored referrable is not an
						// IPncMappingIdent.
						return this.TargetAsReferrable as IPncMappingIdent;
				}
				return null;
			}
			set
			{
				// A null value is stored as null, and Dest is still set to the subtype.
				this.TargetAsReferrable = (IAutosarReferrableObject)value;
				this.Dest = PncMappingIdentSubtypesEnum.PNC_MAPPING_IDENT;
			}
		}

		#endregion
		#region --- override IAutosarObject ---

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// A reference has no child objects, so only this node is visited and the visitor level
			// is left unchanged.
			visitor.Visit(this, role);
		}

		#endregion
		#region --- override IAutosarObjectBase ---

		// Get the type descriptor of the object
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(PncMappingIdentObjectRef));
					// Qualified Name
					_typeDescriptor.XsdName = "PncMappingIdentObjectRef";
					_typeDescriptor.QualifiedName = "PncMappingIdentObjectRef";

					// Base Type
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;

					// Life Cycle Status
					_typeDescriptor.LifeCycleStatus = "valid";

					// Add realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPncMappingIdentObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Property descriptor initialization
					_typeDescriptor.PropertyDescriptors.Add(IPncMappingIdentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					// The BlueprintValue descriptor comes from the IRefHelper descriptor, not from
					// this type's own helper.
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return PncMappingIdentObjectRef.TypeDescriptor;
		}

		#endregion
		#region --- override ISupportsMetaData ---

		/// <summary>
		/// Gets the value of the property 
		/// </summary>
		/// <param name="propertyName">The name of the property whose value should be retrived.</param>
		/// <param name="found">Indicates whether the property was found.</param>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			// Base properties take precedence. Dest is returned as a boxed enum value.
			if (found) return value;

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
		/// Sets the value of the property specified by the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value should be set.</param>
		/// <param name="value">The value the property should be set to.</param>
		/// <returns>False if the property is unknown true otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			bool result = base.SetPropertyValue(propertyName, value);
			if (result == true) return true;

			if (propertyName == "Dest")
			{
				// The direct cast throws when value is null, or when it is not a boxed value of
				// this enum or of its underlying type.
				this.Dest = (PncMappingIdentSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// The as cast turns any non-string value into null, which clears the blueprint
				// value instead of throwing.
				this.BlueprintValue = value as string;
				return true;
			}

			return false;
		}

		#endregion
		#region --- override IXmlFormat ---

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores but the XML form uses hyphens, so PNC_MAPPING_IDENT is
			// written as PNC-MAPPING-IDENT. DEST is written even when no target has been set.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is omitted when it is null, but it is written when it is an empty
			// string.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			// The base handles its own attributes first. The current attribute's local name then
			// selects which property to fill.
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				PncMappingIdentSubtypesEnum value;
				// Hyphens are turned back into underscores, so PNC-MAPPING-IDENT becomes
				// PNC_MAPPING_IDENT. If parsing fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
					this.Dest = value;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}

		#endregion
	}
}
