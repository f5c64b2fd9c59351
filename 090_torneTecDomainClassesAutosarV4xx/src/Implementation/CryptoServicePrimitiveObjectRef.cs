using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A reference to a crypto primitive; the DEST attribute records the kind of target.
	/// </summary>
	public class CryptoServicePrimitiveObjectRef : AutosarObjectRef, ICryptoServicePrimitiveObjectRef
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CryptoServicePrimitiveObjectRef"/> class.
		/// </summary>
		public CryptoServicePrimitiveObjectRef()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CryptoServicePrimitiveObjectRef"/> class.
		/// </summary>
		/// <param name="parent">The parent object of this instance.</param>
		public CryptoServicePrimitiveObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		// Dest
		private CryptoServicePrimitiveSubtypesEnum _dest;

		/// <summary>
		/// Dest property of a CryptoServicePrimitiveObjectRef object.
		/// The default is CryptoServicePrimitiveSubtypesEnum.CRYPTO_SERVICE_PRIMITIVE
		/// </summary>
		public CryptoServicePrimitiveSubtypesEnum Dest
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

		/// <summary>
		/// BlueprintValue property of a CryptoServicePrimitiveObjectRef object.
		/// Specifies a string that is used in case the referenced element is a blue-print (that is a
		/// AtpBlueprint is playing the ATP-prototype role).
		/// </summary>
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

		/// <summary>
		/// Get or set the reference target 
		/// Available for subclass
		/// CryptoServicePrimitiveSubtypesEnum.CRYPTO_SERVICE_PRIMITIVE
		/// 
		/// </summary>
		public ICryptoServicePrimitive Target
		{
			get
			{
				// The target is exposed only while Dest names the primitive kind; for any other
				// Dest the getter returns null, even when a referrable target is set.
				if (Dest == CryptoServicePrimitiveSubtypesEnum.CRYPTO_SERVICE_PRIMITIVE)
				{
					return TargetAsReferrable as ICryptoServicePrimitive;
				}
				else
				{
					return null;
				}
			}
			set
			{
				TargetAsReferrable = value;
				// Assigning a target always resets Dest to the primitive kind, and this happens
				// even when the assigned value is null.
				Dest = CryptoServicePrimitiveSubtypesEnum.CRYPTO_SERVICE_PRIMITIVE;
			}
		}


		/// <summary>
		/// Accepts an <see cref="IVisitor"/> object and implements the first step of double-dispatch.
		/// </summary>
		/// <param name="visitor">The visitor object to be accepted.</param>
		/// <param name="role">The role name of this instance related to its parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}

			// References have no children, so nothing is visited below and the visitor's level is
			// not changed.
			visitor.Visit(this, role);

		}

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// We use this type descriptor for fast runtime reflection of the instance.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// First create the object
					_typeDescriptor = new TypeDescriptor(typeof(CryptoServicePrimitiveObjectRef));
        _typeDescriptor.XsdName = "CryptoServicePrimitiveObjectRef";
        _typeDescriptor.QualifiedName = "CryptoServicePrimitiveObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = "valid";

					// then initialize all not built-in properties
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the associated type descriptor of the object.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property specified by name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">A flag that signals, if the property was found.</param>
		/// <returns>The value of the wanted property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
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

		/// <summary>
		/// Sets the property specified by name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns><b>true</b>, if the property was found, otherwise <b>false</b>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Dest")
			{
				// The direct cast throws when value is null or not this enum type, unlike the "as"
				// casts used elsewhere in these setters.
				Dest = (CryptoServicePrimitiveSubtypesEnum) value;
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
		/// Writes all attributes as XML representation of the AUTOSAR object to the
		/// given <see cref="XmlWriter" />. Used internally.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write to.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names are turned into XML form by swapping underscores for hyphens, e.g.
			// CRYPTO_SERVICE_PRIMITIVE becomes CRYPTO-SERVICE-PRIMITIVE. ReadAttributesFromXml
			// reverses this mapping.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (this._blueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the all attributes from the given xml representation of the element which is contained
		/// by the given <see cref="XmlReader"/>. Used internally.
		/// </summary>
		/// <param name="xmlReader">The Xml reader to read from.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				CryptoServicePrimitiveSubtypesEnum value;
				// When the value does not parse, Dest keeps its previous value; any reporting of
				// the failure is left to TryParseEnum, which receives this object and "Dest".
				if (XmlFormatUtilities.TryParseEnum<CryptoServicePrimitiveSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
					Dest = value;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString().ToString();
				return;
			}
		}

	}
}
