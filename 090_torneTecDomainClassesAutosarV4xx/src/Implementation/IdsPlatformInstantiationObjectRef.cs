using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// IdsPlatformInstantiationObjectRef
	/// </summary>
	public class IdsPlatformInstantiationObjectRef : AutosarObjectRef, IIdsPlatformInstantiationObjectRef
	{
		public IdsPlatformInstantiationObjectRef()
		{
		}

		public IdsPlatformInstantiationObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region attributes
		/// <summary>
		/// Gets and sets the Dest attribute.
		/// </summary>
		/// <value>The Dest attribute.</value>
		public IdsPlatformInstantiationSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}
		IdsPlatformInstantiationSubtypesEnum _dest;

		/// <summary>
		/// Gets and sets the BlueprintValue attribute.
		/// </summary>
		/// <value>The BlueprintValue attribute.</value>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}
		string _blueprintValue;

		#endregion

		#region properties
		#region Target - Base Reference

		/// <summary>
		/// Gets and sets the Target.
		/// </summary>
		/// <value>The Target.</value>
		/// <exception cref="AutosarArgumentOutOfRangeException">Invalid type of target object.</exception>
		public IIdsPlatformInstantiation Target
		{
			get
			{
				// Both subtypes return the same cast. Any other Dest value gives null even when a
				// target is set.
				if (Dest == IdsPlatformInstantiationSubtypesEnum.IDSM_MODULE_INSTANTIATION)
				{ return TargetAsReferrable as IIdsPlatformInstantiation; }
				else if (Dest == IdsPlatformInstantiationSubtypesEnum.IDS_PLATFORM_INSTANTIATION)
				{ return TargetAsReferrable as IIdsPlatformInstantiation; }
				return null;
			}

			set
			{
				// The target is stored before the type check. A null value skips the throw, so it
				// only clears the target and keeps Dest.
				TargetAsReferrable = (IAutosarReferrableObject)value;

				// The more specific module instantiation is tested first. Every other non-null
				// target is recorded as a platform instantiation.
				if (value is IIdsmModuleInstantiation)
				{ Dest = IdsPlatformInstantiationSubtypesEnum.IDSM_MODULE_INSTANTIATION; }
				else if (value != null)
				{ Dest = IdsPlatformInstantiationSubtypesEnum.IDS_PLATFORM_INSTANTIATION; }
				else
				{ if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name); }
			}
		}
		#endregion
		#endregion


		#region Visitor support
		/// <summary>
		/// Accepts the specified visitor (Visitor Pattern).
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role of this object against its parent's owned/aggregated property (i.e. almost the containing property name).</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		#endregion

		#region Type descriptor

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IdsPlatformInstantiationObjectRef));
					// The XSD name matches the class name here rather than an upper-case tag,
					// unlike the conditional type.
					_typeDescriptor.XsdName = "IdsPlatformInstantiationObjectRef";
					_typeDescriptor.QualifiedName = "IdsPlatformInstantiationObjectRef";

					// Base type
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsPlatformInstantiationObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Properties
					_typeDescriptor.PropertyDescriptors.Add(IIdsPlatformInstantiationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor of the element.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region Get/Set property value
		/// <summary>
		/// Gets the property value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">If property is implemented by object this flag is true otherwise false.</param>
		/// <returns>Returns the value of the property if found otherwise null.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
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

		/// <summary>
		/// Sets the property value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The new value.</param>
		/// <returns>If the property is set true otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Dest":
					// A direct cast, so a value that is not this enum type throws an invalid-cast
					// exception instead of returning false.
					Dest = (IdsPlatformInstantiationSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					BlueprintValue = value as string;
					return true;
				default:
					return false;
			}
		}
		#endregion

		#region XML support

		/// <summary>
		/// Provides writing the containing model attributes as XML string.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores and the XML uses hyphens, e.g. IDSM_MODULE_INSTANTIATION
			// becomes IDSM-MODULE-INSTANTIATION. DEST is always written, even when it holds the
			// default value.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Provides reading the containing model attributes as XML string.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute, with the reader positioned on that attribute; unknown
			// attribute names are ignored.
			switch (xmlReader.LocalName)
			{
				case "DEST": // Enumeration
					IdsPlatformInstantiationSubtypesEnum dest;
					// Reverses the hyphen mapping used when writing. When parsing fails, Dest
					// keeps its previous value.
					if (XmlFormatUtilities.TryParseEnum<IdsPlatformInstantiationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
					{
						Dest = dest;
					}
					break;
				case "BLUEPRINT-VALUE": // Attribute
					BlueprintValue = xmlReader.ReadContentAsString();
					break;
			}
		}
		#endregion
	}
}
