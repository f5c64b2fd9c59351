using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// DomainClass TimingDescriptionEventChainObjectRef, implements interfaces: ITimingDescriptionEventChainObjectRef
	/// </summary>
	public class TimingDescriptionEventChainObjectRef : AutosarObjectRef, ITimingDescriptionEventChainObjectRef
	{
		#region Fields
		private TimingDescriptionEventChainSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		/// <summary>
		/// Parameterless constructor.
		/// </summary>
		public TimingDescriptionEventChainObjectRef()
		: base()
		{
		}

		/// <summary>
		/// Constructor initializing the parent element.
		/// </summary>
		public TimingDescriptionEventChainObjectRef(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		#region ITimingDescriptionEventChainObjectRef - Public properties
		/// <summary>
		/// Holds the enum's default value until it is set or read from the DEST attribute.
		/// </summary>
		public TimingDescriptionEventChainSubtypesEnum Dest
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

		/// <summary>
		/// Resolves only when Dest names the event chain type. Any other Dest yields null even if a
		/// target is set.
		/// </summary>
		public ITimingDescriptionEventChain Target
		{
			get
			{
				if (Dest == TimingDescriptionEventChainSubtypesEnum.TIMING_DESCRIPTION_EVENT_CHAIN)
					return TargetAsReferrable as ITimingDescriptionEventChain;
				return null;
			}
			set
			{
				// Setting the target also fixes Dest, so a later read of Target returns it.
				TargetAsReferrable = value;
				Dest = TimingDescriptionEventChainSubtypesEnum.TIMING_DESCRIPTION_EVENT_CHAIN;
			}
		}
		#endregion
		#region IAutosarObject - Public methods
		/// <summary>
		/// Implementation of Visitor Design Pattern.
		/// <p>[Visitor design pattern: The AcceptVisitor() method invokes the most specific Visit() method of the given visitor and passes itself as argument.
		/// Child object also accept the visitor. This enables depth-first traversing of the meta model.]</p>
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Has no children, so only this object is visited.
			if (this.IsDeleted)
				return;
			visitor.Visit(this, role);
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TimingDescriptionEventChainObjectRef));
					_typeDescriptor.XsdName = "TimingDescriptionEventChainObjectRef";
					_typeDescriptor.QualifiedName = "TimingDescriptionEventChainObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Implemented interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventChainObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Properties.
					_typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventChainObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets an <see cref="ITypeDescriptor"/> that describes the run-time type of the current object.
		/// </summary>
		/// <returns>An <see cref="ITypeDescriptor"/> that describes the run-time type of the current object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="found">Returns true if the specified property was found, otherwise returns false.</param>
		/// <returns>The value of the specified property, or null if the property was not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);

			if (found)
				return value;

			// Try own properties.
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

		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>True if the specified property was found, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			// Try own properties.
			switch (propertyName)
			{
				case "Dest":
					// This is an unboxing cast, so the value must be the exact enum type or a
					// boxed value of it.
					Dest = (TimingDescriptionEventChainSubtypesEnum)(value);
					return true;
				case "BlueprintValue":
					BlueprintValue = value as string;
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Writes the attributes of the current object to XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer used for serialization.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// Write Dest enumeration attribute.
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, even when it holds only the default value. Underscores
			// become hyphens: TIMING_DESCRIPTION_EVENT_CHAIN is written as
			// TIMING-DESCRIPTION-EVENT-CHAIN.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// Write BlueprintValue attribute
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the attributes of the current object from XML and assigns the values to the object.
		/// </summary>
		/// <param name="xmlReader">The XML reader used for deserialization.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once for each attribute. Only the current attribute is handled, and then the
			// method returns.
			if (xmlReader.LocalName == "DEST")
			{
				TimingDescriptionEventChainSubtypesEnum tempValue;
				// Reverses the writer's mapping by turning hyphens back into underscores. If
				// parsing fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<TimingDescriptionEventChainSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempValue, this, "Dest"))
				{
					Dest = tempValue;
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
