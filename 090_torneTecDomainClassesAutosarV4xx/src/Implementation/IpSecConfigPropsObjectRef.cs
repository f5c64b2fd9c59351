/*
 * Holds a reference to an IpSecConfigProps element, using a Dest value that records the subtype of
 * the target and an optional BlueprintValue string. The target object itself lives in the base
 * class's TargetAsReferrable. Target reads it back only while Dest names IP_SEC_CONFIG_PROPS, and
 * setting Target also sets Dest. Access to properties by name, and reading and writing XML
 * attributes, try the base class first and then handle Dest and BlueprintValue. A single type
 * descriptor is built lazily and shared by all instances.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element is used to be able to either hold a reference to an IpSecConfigProps within the same or
	/// an other submodel.
	/// </summary>
	public class IpSecConfigPropsObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IIpSecConfigPropsObjectRef, IAutosarObjectRef
	{
		#region Constructors

		public IpSecConfigPropsObjectRef()
		{
		}

		public IpSecConfigPropsObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Implementation of interface members

		public override void AcceptVisitor(
			IVisitor visitor,
			string role = null)
		{
			// A deleted reference is skipped, so the visitor is not called for it at all.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit<IpSecConfigPropsObjectRef>(this, role);

		}

		#endregion

		#region Attributes and Properties

		private IpSecConfigPropsSubtypesEnum _dest;
		private string _blueprintValue;

		public IpSecConfigPropsSubtypesEnum Dest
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

		public IIpSecConfigProps Target
  		{
  			get
  			{
				// For any other Dest value the stored target stays hidden and null is returned.
				// The as-cast also gives null when the stored object is not an IIpSecConfigProps.
				if (Dest != IpSecConfigPropsSubtypesEnum.IP_SEC_CONFIG_PROPS)
				{
					return null;
				}
				return TargetAsReferrable as IIpSecConfigProps;
  			}
  			set
  			{
				// Dest is forced here so that a later get returns the value just stored. This
				// happens even when the assigned value is null.
				TargetAsReferrable = value;
				Dest = IpSecConfigPropsSubtypesEnum.IP_SEC_CONFIG_PROPS;
  			}
  		}

	#endregion

	#region Factory methods

	#endregion

	#region TypeDescriptor

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and kept in the static field, so every
				// instance returns the same descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IpSecConfigPropsObjectRef));
					_typeDescriptor.XsdName = @"IpSecConfigPropsObjectRef";
					_typeDescriptor.QualifiedName = @"IpSecConfigPropsObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIpSecConfigPropsObjectRefHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					// The property descriptors are looked up by name in the interface helpers'
					// descriptors, so these names must match the ones those helpers register.
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
						_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
				}

				return _typeDescriptor;
			}
		}

		/// Gets the type descriptor for this instance.
		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.GetTypeDescriptor"/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// Attribute with storage for static instance of type descriptor.
		private static ITypeDescriptor _typeDescriptor;

	#endregion

	#region Property Handling

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Names the base class recognises take priority and never reach the checks below.
			object value = base.GetPropertyValue (propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == @"Dest")
			{
				found = true;
				return Dest;
			}
			if (propertyName == @"BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}

			// An unrecognised name reports not found and returns null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				 return true;
			}
			if (propertyName == @"Dest")
			{
				// This direct unboxing cast throws for null or for a value that is not of this
				// enum type. The as-cast below instead turns a non-string into null.
				Dest = (IpSecConfigPropsSubtypesEnum)value;
				return true;
			}
			if (propertyName == @"BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}

			return false;
		}

	#endregion

	#region Serialization/Deserialization (XML Format)

		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute(@"DEST");
            // DEST is always written. Underscores in the enum name become hyphens, so
            // IP_SEC_CONFIG_PROPS is written as IP-SEC-CONFIG-PROPS, and ReadAttributesFromXml
            // reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace(@"_", @"-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is written only when it is set; a null value omits the attribute.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
            		xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// The reader is positioned on one attribute, and the code picks a branch by its local
			// name. Hyphens go back to underscores before parsing. If TryParseEnum fails, Dest
			// keeps its previous value. Names not handled here or by the base class are ignored.
			if (xmlReader.LocalName == @"DEST")
			{
				IpSecConfigPropsSubtypesEnum value;
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace(@"-", @"_"), out value, this, @"Dest"))
				{
					Dest = value;
				}
				return;
			}
			if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}

		}

	#endregion
	}
}
