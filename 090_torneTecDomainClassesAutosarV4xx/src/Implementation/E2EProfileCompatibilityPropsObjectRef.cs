using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
     [CLSCompliant(false)]
	public class E2EProfileCompatibilityPropsObjectRef : AutosarObjectRef, IE2EProfileCompatibilityPropsObjectRef
	{
		/// <summary>
		/// Defaults to the enum's zero value until set; a value other than
		/// E_2_E_PROFILE_COMPATIBILITY_PROPS makes Target return null.
		/// </summary>
		private E2EProfileCompatibilityPropsSubtypesEnum _dest;
		private string _blueprintValue;

		static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Constructor.
		/// </summary>
		public E2EProfileCompatibilityPropsObjectRef()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The non-default parent object.</param>
		public E2EProfileCompatibilityPropsObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets the instance type of the instance to which the reference points.
		/// </summary>
		public E2EProfileCompatibilityPropsSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		/// <summary>
		/// Optional value that can be set by users to deal with ref bases.
		/// </summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}

		/// <summary>
		/// Gets or sets the referred target object.
		/// </summary>
		public IE2EProfileCompatibilityProps Target
		{
			get
			{
				// Only the single known subtype yields a target; any other Dest hides the stored
				// referrable, even if it is of the right type.
				switch (Dest)
				{
					case E2EProfileCompatibilityPropsSubtypesEnum.E_2_E_PROFILE_COMPATIBILITY_PROPS:
						return TargetAsReferrable as IE2EProfileCompatibilityProps;
					default:
						return null;
				}
			}
			set
			{
				// Setting Target also fixes Dest to the one subtype, so a Target set afterwards
				// reads back as long as the object is of that type.
				TargetAsReferrable = value;
				Dest = E2EProfileCompatibilityPropsSubtypesEnum.E_2_E_PROFILE_COMPATIBILITY_PROPS;
			}
		}

		/// <summary>
		/// Accepts the visitor.
		/// </summary>
		/// <param name="visitor">The visitor object used by the visitor pattern.</param>
		/// <param name="role">The role of the object as member of another object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Test if the object visit has to be interrupted.
			if (IsDeleted)
				return;

			// Start the visitor visit at this level.
			visitor.Visit(this, role);
		}

		/// <summary>
		/// Singleton which holds meta information about a class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first use; without a lock, concurrent first calls may each
				// create a descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(E2EProfileCompatibilityPropsObjectRef))
					{
						XsdName = "E2EProfileCompatibilityPropsObjectRef",
						QualifiedName = "E2EProfileCompatibilityPropsObjectRef",
						BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
						LifeCycleStatus = "valid"
					};

					// Add the interface descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IE2EProfileCompatibilityPropsObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Add the property descriptors (including hidden members).
					_typeDescriptor.PropertyDescriptors.Add(IE2EProfileCompatibilityPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Method to get the type descriptor instance of this meta type.
		/// </summary>
		/// <returns>Returns the type descriptor instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Method to get a property value of this object.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Flag to determine if the property has been found.</param>
		/// <returns>Returns the property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Look for the property value first in the base type.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return baseValue;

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
		/// Method to set a property value of this object.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns>Returns true if the property has been found, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "Dest")
			{
				// A direct cast, unlike the "as" casts elsewhere: null or a value of another type
				// throws instead of clearing the property.
				Dest = (E2EProfileCompatibilityPropsSubtypesEnum)value;
				return true;
			}

			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Exports the attributes as XML.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to be used.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// Write the Dest property.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where the XML uses hyphens;
			// E_2_E_PROFILE_COMPATIBILITY_PROPS is written as E-2-E-PROFILE-COMPATIBILITY-PROPS.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// Check if the BlueprintValue property is set.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Imports the attributes from XML.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to be used.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// Read the Dest property.
			if (xmlReader.LocalName == "DEST")
			{
				E2EProfileCompatibilityPropsSubtypesEnum destValue;
				// Reverses the hyphen-to-underscore mapping used when writing; if parsing fails,
				// Dest keeps its previous value and TryParseEnum is given this object and the
				// property name.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
					Dest = destValue;
				// Each call handles one attribute, so returning here stops the BLUEPRINT-VALUE
				// check for this attribute.
				return;
			}

			// Read the BlueprintValue property.
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
	}
}
