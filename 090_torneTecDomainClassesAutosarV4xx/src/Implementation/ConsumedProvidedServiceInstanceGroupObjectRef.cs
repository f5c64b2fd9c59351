/*
 * Holds a reference to a consumed-provided service instance group, on top of the base reference,
 * with the target kind kept in Dest and an optional blueprint value. Target resolves the inherited
 * TargetAsReferrable only when Dest names the group kind, and setting Target fixes Dest to that
 * kind. Dest and BlueprintValue are written and read as XML attributes, with the enum name
 * converted to hyphenated form and back.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ConsumedProvidedServiceInstanceGroupObjectRef : AutosarObjectRef, IConsumedProvidedServiceInstanceGroupObjectRef
	{
		/// <summary>
		/// Holds the enum's zero value until it is set; Target reads as null unless Dest equals
		/// CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP.
		/// </summary>
		private ConsumedProvidedServiceInstanceGroupSubtypesEnum 	_dest;
		private string			_blueprintValue;
		private static ITypeDescriptor	_typeDescriptor;
		#region Constructor
		public ConsumedProvidedServiceInstanceGroupObjectRef()
				:base()
		{
		}
		public ConsumedProvidedServiceInstanceGroupObjectRef(IAutosarObjectBase parent)
				:base(parent)
		{
		}
		#endregion
		#region Read/Write methods
		#region Property methods
		public ConsumedProvidedServiceInstanceGroupSubtypesEnum Dest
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

		public IConsumedProvidedServiceInstanceGroup Target
        {
            get 
            {
				// Any other Dest value hides the target, even when TargetAsReferrable is set.
				if(Dest == ConsumedProvidedServiceInstanceGroupSubtypesEnum.CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP)
					return TargetAsReferrable as IConsumedProvidedServiceInstanceGroup;
				else 
					return null;
			}
            set 
            {
				// Dest is set after the target, so reading Target back passes the kind check and
				// returns the assigned group.
				TargetAsReferrable = value;
				Dest = ConsumedProvidedServiceInstanceGroupSubtypesEnum.CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP;
			}
        }
		#endregion
		#region Visitor methods
			public override void AcceptVisitor(IVisitor visitor, string role = null)
			{
				if (IsDeleted == true)
					return;

				// A reference is a leaf: the visitor sees it but no children, and CurrentLevel is
				// not changed.
				visitor.Visit(this, role);
			}
		#endregion
		#region TypeDescriptor methods
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor( typeof(ConsumedProvidedServiceInstanceGroupObjectRef) );
			  		_typeDescriptor.XsdName = "ConsumedProvidedServiceInstanceGroupObjectRef";
					_typeDescriptor.QualifiedName = "ConsumedProvidedServiceInstanceGroupObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IConsumedProvidedServiceInstanceGroupObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add( IConsumedProvidedServiceInstanceGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"] );
					_typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"] );
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		#region GetPropertyValue methods
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if(found)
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
		#region SetPropertyValue methods
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "Dest")
			{
				// Unboxes value, so it must be a boxed value of this enum; null or any other type
				// makes the cast throw.
				Dest = (ConsumedProvidedServiceInstanceGroupSubtypesEnum) value;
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
		#region support write methods
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, with underscores in the enum name replaced by hyphens, so
			// CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP becomes
			// CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null blueprint value writes no attribute, so it reads back as null.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		#endregion
		#region support read methods
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// Handles the single attribute the reader is on, after the base has seen it. Hyphens
			// are turned back into underscores before the value is parsed, which reverses the
			// write.
			if (xmlReader.LocalName == "DEST")
			{
				string value = xmlReader.ReadContentAsString();
				ConsumedProvidedServiceInstanceGroupSubtypesEnum enumValue;
				if (XmlFormatUtilities.TryParseEnum<ConsumedProvidedServiceInstanceGroupSubtypesEnum>(value.Replace("-", "_"), out enumValue, this, "Dest"))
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
		#endregion
	}
}
