/*
 * Represents a typed reference to a SWC-to-ECU mapping. On top of the base reference it stores a
 * DEST subtype tag and an optional blueprint value, and both round-trip as XML attributes. Target
 * exposes the referenced object only when the tag names the mapping type. GetPropertyValue and
 * SetPropertyValue give name-based access to both values after the base class has had its turn.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SwcToEcuMappingObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, ISwcToEcuMappingObjectRef, IAutosarObjectRef
	{
		private SwcToEcuMappingSubtypesEnum _dest;
		
		private string _blueprintValue;
		
		public SwcToEcuMappingObjectRef()
		{
		}
		
		public SwcToEcuMappingObjectRef(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		public SwcToEcuMappingSubtypesEnum Dest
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
		
		public ISwcToEcuMapping Target
		{
			get
			{
				// The object is read through TargetAsReferrable; the result is null unless Dest is
				// SWC_TO_ECU_MAPPING, and also null when the stored object does not implement
				// ISwcToEcuMapping.
				if (Dest == SwcToEcuMappingSubtypesEnum.SWC_TO_ECU_MAPPING)
				{
					return TargetAsReferrable as ISwcToEcuMapping;
				}
				return null;
			}
			set
			{
				// Assigning Target always sets Dest to SWC_TO_ECU_MAPPING, even for null, so a
				// later read passes the Dest check.
				TargetAsReferrable = (IAutosarReferrableObject)value;
				Dest = SwcToEcuMappingSubtypesEnum.SWC_TO_ECU_MAPPING;
			}
		}
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// A reference has no child objects, so the visit stops at this node.
			visitor.Visit<SwcToEcuMappingObjectRef>(this, role);
		}
		
		#region ITypeDescribable Members
		
		static private ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor is built once and cached; its XSD name is the class name
					// itself, and only Dest and BlueprintValue are registered as properties.
					_typeDescriptor = new TypeDescriptor(typeof(SwcToEcuMappingObjectRef));
					_typeDescriptor.XsdName = "SwcToEcuMappingObjectRef";
					_typeDescriptor.QualifiedName = "SwcToEcuMappingObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToEcuMappingObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISwcToEcuMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
		
		#region IAutosarObject Members
		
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
				// Dest is unboxed directly, so value must be a boxed SwcToEcuMappingSubtypesEnum;
				// BlueprintValue uses 'as', so a non-string value becomes null.
				Dest = (SwcToEcuMappingSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		#endregion
		
		#region IXmlFormatWriter Members

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			// write base class attributes:
			base.WriteAttributesAsXml(xmlWriter);
			// write attribute: DEST
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores but the attribute uses hyphens, so SWC_TO_ECU_MAPPING is
			// written as SWC-TO-ECU-MAPPING; ReadAttributesFromXml reverses the swap.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is left out when null, while DEST is written every time.
			if (BlueprintValue != null)
			{
				// write attribute: BLUEPRINT-VALUE
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		
		#endregion
		
		#region IXmlFormatReader Members
		
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			// let the base class read its attributes:
			base.ReadAttributesFromXml(xmlReader);
			// read attribute: DEST
			if (xmlReader.LocalName == "DEST")
			{
				// Each call handles only the attribute named by LocalName. Hyphens are turned back
				// into underscores before parsing, and a value that does not parse leaves Dest
				// unchanged.
				SwcToEcuMappingSubtypesEnum value;
				if (XmlFormatUtilities.TryParseEnum<SwcToEcuMappingSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
					Dest = value;
				}
				return;
			}
			// read attribute: BLUEPRINT-VALUE
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}

		#endregion
	}
}
