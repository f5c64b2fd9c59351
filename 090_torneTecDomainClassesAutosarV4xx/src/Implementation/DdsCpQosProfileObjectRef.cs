/*
 * Holds a reference to a DDS QoS profile, with Dest naming the kind of target and an optional
 * blueprint value. The typed Target only resolves when Dest says a QoS profile is meant, and
 * setting Target sets Dest to match. Dest and BlueprintValue are reachable by name through
 * GetPropertyValue and SetPropertyValue, after the base class has had its chance. They are also
 * written as XML attributes and read back from them. A single type descriptor is built on first
 * use and shared by all instances.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[TypeConverter(typeof(PropertyDescriptorProvider)), Serializable]
	public class DdsCpQosProfileObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IDdsCpQosProfileObjectRef, IAutosarObjectRef
	{
		private DdsCpQosProfileSubtypesEnum _dest;
		
		private string _blueprintValue;
		
		private static ITypeDescriptor _typeDescriptor;
		
		public DdsCpQosProfileObjectRef()
		{
		}
		
		public DdsCpQosProfileObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		public DdsCpQosProfileSubtypesEnum Dest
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
		
		public IDdsCpQosProfile Target
		{
			get
			{
				// Yields null whenever Dest holds any other enum value, and also when the stored
				// target does not implement IDdsCpQosProfile.
				return (Dest == DdsCpQosProfileSubtypesEnum.DDS_CP_QOS_PROFILE) ? (TargetAsReferrable as IDdsCpQosProfile) : null;
			}
			set
			{
				// The target is stored first, and then Dest is forced to DDS_CP_QOS_PROFILE so the
				// getter can return it.
				TargetAsReferrable = value;
				Dest = DdsCpQosProfileSubtypesEnum.DDS_CP_QOS_PROFILE;
			}
		}
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (!base.IsDeleted)
			{
				visitor.Visit(this, role);
			}
		}
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once, on the first access, and kept in the static field
				// for every later call.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DdsCpQosProfileObjectRef));
					_typeDescriptor.XsdName = "DdsCpQosProfileObjectRef";
					_typeDescriptor.QualifiedName = "DdsCpQosProfileObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpQosProfileObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
			// Base class properties are resolved first, so a base property with the same name
			// would win over the ones below.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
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
				// The unboxing cast throws if the value is not a DdsCpQosProfileSubtypesEnum.
				Dest = (DdsCpQosProfileSubtypesEnum)value;
				return true;
			case "BlueprintValue":
				// Any value that is not a string is stored as null.
				BlueprintValue = (value as string);
				return true;
			default:
				return false;
			}
		}
		
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names are turned into attribute form by replacing underscores with hyphens, so
			// DDS_CP_QOS_PROFILE is written as DDS-CP-QOS-PROFILE. DEST is always written, but
			// BLUEPRINT-VALUE only when it is not null.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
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
			// Handles the attribute the reader is positioned on, chosen by its local name, and
			// ignores names it does not know. Hyphens are turned back into underscores to reverse
			// the writer. If TryParseEnum fails, Dest keeps its previous value.
			switch (xmlReader.LocalName)
			{
			case "DEST":
				if (XmlFormatUtilities.TryParseEnum<DdsCpQosProfileSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var dest, this, "Dest"))
				{
					Dest = dest;
				}
				break;
			case "BLUEPRINT-VALUE":
				BlueprintValue = xmlReader.ReadContentAsString();
				break;
			}
		}
	}
}
