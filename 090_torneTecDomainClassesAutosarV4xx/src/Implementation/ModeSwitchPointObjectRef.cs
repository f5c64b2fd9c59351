using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// ModeSwitchPointObjectRef
	/// </summary>
	public class ModeSwitchPointObjectRef : AutosarObjectRef
		, IModeSwitchPointObjectRef
	{
		//======================


		/// <summary>
		/// Plain constructor.
		/// </summary>
		public ModeSwitchPointObjectRef()
		{

		}
		/// <summary>
		/// Constructor by parent element.
		/// </summary>
		public ModeSwitchPointObjectRef(IAutosarObjectBase parent)
			: base (parent)
		{
			
		}


		//======================


		// Dest
		private ModeSwitchPointSubtypesEnum _dest;
		public ModeSwitchPointSubtypesEnum Dest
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

		
		// BlueprintValue
		private string _blueprintValue;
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


		//======================


		/// <summary>
		/// Target object.
		/// </summary>
		public new IModeSwitchPoint Target
		{
			get
			{
				// The target is reported only when Dest names this exact subtype. Any other Dest
				// value yields null even if a referrable target is stored.
				if (this.Dest == ModeSwitchPointSubtypesEnum.MODE_SWITCH_POINT)
				{
					return base.TargetAsReferrable as IModeSwitchPoint;
				}
				return null;
			}
			set
			{
				// Setting the target always forces Dest to MODE_SWITCH_POINT, and this also
				// happens when the value is null.
				base.TargetAsReferrable = value;
				this.Dest = ModeSwitchPointSubtypesEnum.MODE_SWITCH_POINT;
			}
		}


		//======================

		/// <summary>
		/// Accepts visitor and starts visiting process.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A reference is a leaf, so it is visited without changing the depth and has no
			// children.
			if (IsDeleted) return;
			visitor.Visit(this, role);
		}


		//======================


		private static ITypeDescriptor _typeDescriptor;
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ModeSwitchPointObjectRef));;

					_typeDescriptor.XsdName = "ModeSwitchPointObjectRef";
					_typeDescriptor.QualifiedName = "ModeSwitchPointObjectRef";

					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeSwitchPointObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// properties present in former base classes/interfaces
					_typeDescriptor.PropertyDescriptors.Add(IModeSwitchPointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}


		/// <summary>
		/// Gets the ITypeDescriptor of AUTOSAR type in metadata.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <summary>
		/// Gets the value of a named property.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;

			switch(propertyName)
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


		/// <summary>
		/// Sets the value of a named property.
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="value">New value of the property</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;

			switch(propertyName)
			{
				case "Dest":
					// The value is unboxed with a cast, so null or a value of another type throws
					// instead of being ignored.
					Dest = (ModeSwitchPointSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					BlueprintValue = value as string;
					return true;
				default:
					return false;
			}
		}


		//======================

		/// <summary>
		/// Writes the attributes of this object as XML.
		/// Called by base implementation of WriteAsXml().
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// DEST
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}


		/// <summary>
		/// Reads the attributes of this object from XML.
		/// Called by base implementation of ReadFromXml().
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// DEST
			if  (xmlReader.LocalName == "DEST")
			{
				ModeSwitchPointSubtypesEnum value;
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
					Dest = value;
				return;
			}
			// BLUEPRINT-VALUE
			if  (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}


	}
}
