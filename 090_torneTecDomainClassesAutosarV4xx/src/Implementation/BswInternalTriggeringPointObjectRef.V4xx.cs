namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Object that can refer to a BswInternalTriggeringPoint object.
	/// </summary>
	public class BswInternalTriggeringPointObjectRef : AutosarObjectRef, IBswInternalTriggeringPointObjectRef, IXmlFormat, IRef, IAutosarObjectRef
	{

		#region Variables


		/// <summary>
		/// Defaults to the enum's first member until it is set or read from the DEST attribute.
		/// </summary>
		private BswInternalTriggeringPointSubtypesEnum _dest;

		private string _blueprintValue;

		#endregion // Variables

		#region Constructors


		/// <summary>
		/// Initializes a new instance of the class <see cref="BswInternalTriggeringPointObjectRef"/>.
		/// </summary>
		public BswInternalTriggeringPointObjectRef()
		{
		}


		/// <summary>
		/// Initializes a new instance of the class <see cref="BswInternalTriggeringPointObjectRef"/>.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public BswInternalTriggeringPointObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		#endregion // Constructors

		#region Properties


		/// <summary>
		/// Gets or sets the property <c>Dest</c>.
		/// </summary>
		public BswInternalTriggeringPointSubtypesEnum Dest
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


		/// <summary>
		/// Gets or sets the property <c>BlueprintValue</c>.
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
		/// Gets or sets the reference target.
		/// </summary>
		/// <value>The target.</value>
		public IBswInternalTriggeringPoint Target
		{
			get
			{
				// The target is exposed only when Dest names this exact subtype; any other Dest
				// returns null even if a target is stored.
				if (Dest == BswInternalTriggeringPointSubtypesEnum.BSW_INTERNAL_TRIGGERING_POINT)
				{
					return TargetAsReferrable as IBswInternalTriggeringPoint;
				}
				return null;
			}
			set
			{
				// Setting the target also forces Dest to this subtype, so Target reads it back.
				TargetAsReferrable = value;
				Dest = BswInternalTriggeringPointSubtypesEnum.BSW_INTERNAL_TRIGGERING_POINT;
			}
		}


		#endregion // Properties

		#region Methods


		/// <summary>
		/// A reference has no children, so it is visited without changing the visitor's level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}


		#endregion // Methods

		#region TypeDescriptor part


		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor of type <see cref="BswInternalTriggeringPointObjectRef"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily without locking; the same race applies as for the other type
				// descriptors.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(BswInternalTriggeringPointObjectRef));
					_typeDescriptor.XsdName = "BswInternalTriggeringPointObjectRef";
					_typeDescriptor.QualifiedName = "BswInternalTriggeringPointObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add
						(IBswInternalTriggeringPointObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add
						(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add
						(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add
						(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(
						IBswInternalTriggeringPointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);

					_typeDescriptor.PropertyDescriptors.Add(
						IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}


		/// <summary>
		/// Gets the interface descriptor corresponding to the object.
		/// </summary>
		/// <returns>The interface descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <summary>
		/// Gets a property by it's string representation and returns a boolean value indicating whether the property has been found.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="found">Set to <c>true</c> if the property was found, othewise <c>false</c>.</param>
		/// <returns>The property value or <c>null</c>.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so its properties shadow these names.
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
		/// Sets a property by it's string representation.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">Property value.</param>
		/// <returns>True if the property was found and set.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Dest")
			{
				// Unboxing throws if the value is null or not this enum.
				Dest = (BswInternalTriggeringPointSubtypesEnum) value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A value that is not a string becomes null, which drops the BLUEPRINT-VALUE
				// attribute on write.
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}


		#endregion // TypeDescriptor part

		#region XML related methods


		/// <summary>
		/// Writes XML-Attributes.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter used to write the XML.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, even when it still has its default value.
			xmlWriter.WriteStartAttribute("DEST");
			// Underscores in the member name become hyphens, for example
			// BSW_INTERNAL_TRIGGERING_POINT is written as BSW-INTERNAL-TRIGGERING-POINT.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}


		/// <summary>
		/// Read XML-Attributes internal. Read the value of an attribute.
		/// </summary>
		/// <param name="xmlReader">The XmlReader used to read the XML.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once for each attribute and dispatched on its local name; attributes it does
			// not recognise are ignored here.
			if (xmlReader.LocalName == "DEST")
			{
				BswInternalTriggeringPointSubtypesEnum dest;
				// Hyphens are turned back into underscores to match member names; a value that
				// fails to parse leaves Dest unchanged.
				if (XmlFormatUtilities.TryParseEnum<BswInternalTriggeringPointSubtypesEnum>(
					xmlReader.ReadContentAsString().Replace("-", "_"),
					out dest,
					this,
					"Dest"))
				{
					this.Dest = dest;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}


		#endregion // XML related methods

	} // class BswInternalTriggeringPointObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
