using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
    /// This class describes the (local) ways how an hw-category may be referenced in the AUTOSAR templates. Via the dest attribute the type of the hw-category is denoted.
	/// </summary>
    public class HwCategoryObjectRef : AutosarObjectRef, IHwCategoryObjectRef
	{
		private HwCategorySubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;


		#region CreationInterface

		/// <summary>
        /// Creates a new HwCategoryObjectRef.
		/// </summary>
        public HwCategoryObjectRef()
		{
		}


		/// <summary>
        /// Creates a new HwCategoryObjectRef.
		/// </summary>
		/// <param name="parent">The parent.</param>
        public HwCategoryObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region torneTec.DomainClasses.Autosar.V4xx.Implementation.HwCategoryObjectRef

		/// <summary>
		/// Denotes the type of the referenced hw-category. 
		/// See chapter 2.6.3.2.3
		/// </summary>
        public HwCategorySubtypesEnum Dest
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
        /// Identifies a ValueSpecification element by one of its values to be taken for attribute setting. 
		/// See ValueSpecification chapter chapter 2.6.3.4.1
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
        /// Returns the <see cref="IHwCategory"/> target.
		/// </summary>
        /// <value>An <see cref="IHwCategory"/> or <c>null</c>.</value>
        public IHwCategory Target
		{
			get
			{
				// The target is returned only while Dest names a hardware category; any other Dest
				// value yields null even when a referrable target is set.
				if (Dest == HwCategorySubtypesEnum.HW_CATEGORY)
				{
					return TargetAsReferrable as IHwCategory;
				}
				return null;
			}
			set
			{
				TargetAsReferrable = value;
				// Setting the target also forces Dest, so reading Target back returns the same
				// object.
				Dest = HwCategorySubtypesEnum.HW_CATEGORY;
			}
		}

		#endregion

		#region IAutosarObjectBase Members

		/// <summary>
		/// Applies the visitor to the  element.
		/// </summary>
		/// <param name="visitor">The visitor to be applied.</param>
        /// <param name="role">The role of the visited element in the context of the visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// A reference has no child elements to visit, so the visitor level is not changed.
			visitor.Visit(this, role);
		}

		/// <summary>
		/// Describes the metadata of a certain instantiable class. This can be used for
		/// generic programming.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
                    // Built lazily and shared, with the same unlocked first-access check as in
                    // HwCategory.
                    _typeDescriptor = new TypeDescriptor(typeof(HwCategoryObjectRef));
					_typeDescriptor.XsdName = "HwCategoryObjectRef";
					_typeDescriptor.QualifiedName = "HwCategoryObjectRef";

					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwCategoryObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // declared properties
                    _typeDescriptor.PropertyDescriptors.Add(IHwCategoryObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

				}
				return _typeDescriptor;
			}
		}


		/// <summary>
        /// Implements the complex type descriptor.
		/// </summary>
		/// <returns>The metadata of the element.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Returns the value of the specified property. This is an alternative for reflection mechanisms
		/// that provides better performance. It is typically used to address user defined properties
		/// while the well defined properties are addressed somehow via .NET reflection.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Set to <c>true</c> if the property with the specified name has been found.</param>
		/// <returns>The value of the property. The type of the returned value depends on the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

			// dealing with a known property?
			switch (propertyName)
			{
                case "Dest":
				{
                    found = true;
                    return Dest;
				}
                case "BlueprintValue":
				{
					found = true;
					return BlueprintValue;
				}
			}

            found = false;
            return null;
		}


		/// <summary>
		/// Sets the value of the specified property. Returns true if the specified property could be set.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The new value.</param>
        /// <returns><c>true</c> if the operation was successful; <c>false</c> otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

			// dealing with a known property?
			switch (propertyName)
			{
                case "Dest":
				{
                    // The unboxing cast throws when the value is null or not a
                    // HwCategorySubtypesEnum, unlike the other setters that fall back to null.
                    Dest = (HwCategorySubtypesEnum) value;
					return true;
				}
                case "BlueprintValue":
				{
					BlueprintValue = value as string;
					return true;
				}
			}
			return false;
		}



		#endregion


		#region IXmlFormat Members

		///<summary>
		///Writes attributes in AUTOSAR XML.
		///</summary>
        ///<remarks>It does not write the opening and closing tags - this is the responsibility of the caller.</remarks>
		/// <param name="xmlWriter">The XML writer to use.</param>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// DEST is always written, even when no target has been set, so every reference carries
			// its type.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where the XML values use hyphens, e.g. HW_CATEGORY is
			// written as HW-CATEGORY; reading reverses this mapping.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}

		}

		///<summary>
		///Reads one attribute from AUTOSAR XML.
		///</summary>
		/// <param name="xmlReader">The XML reader to use.</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// Called once per attribute; names not matched here or in the base are ignored.
			if (xmlReader.LocalName == "DEST")
			{
				HwCategorySubtypesEnum newValue;
				// An unparseable value leaves Dest unchanged; the helper receives this element and
				// the property name, presumably for reporting.
				if (XmlFormatUtilities.TryParseEnum<HwCategorySubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out newValue, this, "Dest"))
				{
					Dest = newValue;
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
	}
}
