/*
 * Models a reference to a DDS secure governance object, where the Dest enum limits which kind of
 * target the reference resolves to and an optional blueprint value is carried alongside. The
 * Target setter stores the object through the base's TargetAsReferrable and sets Dest to match;
 * the getter returns the target only while Dest has that value. The type descriptor, the by-name
 * property access and the XML attribute reading and writing each call the AutosarObjectRef base
 * first, then handle Dest and BlueprintValue, mapping enum names between underscores and hyphens.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Reference to a DDS Secure Governance object.</summary>
	public class DdsSecureGovernanceObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IRef, torneTec.DomainClasses.Autosar.V4xx.IDdsSecureGovernanceObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>
		/// Shared by all instances; filled in once, on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public DdsSecureGovernanceObjectRef()
		{
		}

		public DdsSecureGovernanceObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Properties

		/// <summary>DDS Secure Governance reference specific destination restricting the type of the reference.
		///  
		/// The actual target referenced may be any type derived form the destination specified.</summary>
		public DdsSecureGovernanceSubtypesEnum Dest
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
		private DdsSecureGovernanceSubtypesEnum  _dest = default(DdsSecureGovernanceSubtypesEnum);

		/// <summary>Hard-coded blueprint value for DDS Secure Governance references specific to an Autosar identifier type.</summary>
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
		private string _blueprintValue = default(string);

		/// <summary>Referenced object (default/fallback reference implementation).</summary>
		public IDdsSecureGovernance Target
		{
			get
			{
				// When Dest holds any other value the getter yields null, even if
				// TargetAsReferrable is set.
				switch (Dest)
				{
					case DdsSecureGovernanceSubtypesEnum.DDS_SECURE_GOVERNANCE: return TargetAsReferrable as IDdsSecureGovernance;
					default: return default(IDdsSecureGovernance);
				}
			}
			set
			{
				// Setting Dest here keeps the getter consistent, so a value written through Target
				// reads back through Target.
				TargetAsReferrable = value;
				Dest = DdsSecureGovernanceSubtypesEnum.DDS_SECURE_GOVERNANCE;
			}
		}

		#endregion Properties

		/// <summary>Lets a visitor visit the reference.</summary>
		/// <param name="visitor">Visitor</param>
		/// <param name="role">Role of the node in the hierarchical structure, not relevant for this class</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are skipped, so the visitor never sees them.
			if (IsDeleted) return;
			visitor.Visit(this, role);
		}

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on the first access and the same instance is returned
				// afterwards.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DdsSecureGovernanceObjectRef));
					_typeDescriptor.XsdName = "DdsSecureGovernanceObjectRef";
					_typeDescriptor.QualifiedName = "DdsSecureGovernanceObjectRef";
					// Links to the base descriptor so that inherited properties are described
					// through that chain.
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsSecureGovernanceObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are reused from the interface descriptors rather than
					// created here.
					_typeDescriptor.PropertyDescriptors.Add(IDdsSecureGovernanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
			// The base is asked first; only names it does not know fall through to Dest and
			// BlueprintValue.
			object __result = base.GetPropertyValue(propertyName, ref found);
			if (found) return __result;
			switch (propertyName)
			{
				case "Dest": found = true; return Dest;
				case "BlueprintValue": found = true; return BlueprintValue;
				default: found = false; break;
			}
			return default(object);
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			switch (propertyName)
			{
				case "Dest": Dest = (DdsSecureGovernanceSubtypesEnum) value; return true;
				// A value that is not a string sets BlueprintValue to null, but the call still
				// reports success.
				case "BlueprintValue": BlueprintValue = value as string; return true;
				default: return false;
			}
		}

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, even for the default enum value; for example
			// DDS_SECURE_GOVERNANCE is written as "DDS-SECURE-GOVERNANCE".
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null BlueprintValue leaves the attribute out entirely.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Acts on the attribute the reader is currently positioned on; unknown names are
			// ignored.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					DdsSecureGovernanceSubtypesEnum _dest;
					// Hyphens are turned back into underscores before parsing; if parsing fails,
					// Dest keeps its previous value.
					if (XmlFormatUtilities.TryParseEnum<DdsSecureGovernanceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _dest, this, "Dest")) Dest = _dest;
					break;
				case "BLUEPRINT-VALUE": BlueprintValue = xmlReader.ReadContentAsString(); break;
				default: break;
			}
		}
	}

}
