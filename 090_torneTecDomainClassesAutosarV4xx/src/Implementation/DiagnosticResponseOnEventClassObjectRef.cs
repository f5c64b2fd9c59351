using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region classes

	#region DiagnosticResponseOnEventClassObjectRef class

	/// <summary>
	/// Provides access to the target of an explicit reference of type &lt;i&gt;DiagnosticResponseOnEventClassObjectRef&lt;/i&gt;
	/// without requiring to know the target's actual type.
	/// </summary>
	public class DiagnosticResponseOnEventClassObjectRef : AutosarObjectRef, IDiagnosticResponseOnEventClassObjectRef
	{
		private DiagnosticResponseOnEventClassSubtypesEnum _dest;
		private string _blueprintValue;

		/// <summary>
		/// Creates an instance <see cref="DiagnosticResponseOnEventClassObjectRef" />.
		/// </summary>
		public DiagnosticResponseOnEventClassObjectRef()
		{
		}

		/// <summary>
		/// Creates an instance of <see cref="DiagnosticResponseOnEventClassObjectRef" />.
		/// </summary>
		
      /// <param name="parent">The parent to which the new object belongs.</param>
		public DiagnosticResponseOnEventClassObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}




		#region IDiagnosticResponseOnEventClassObjectRef Members

		/// <summary>
		/// Gets/sets the attribute &lt;i&gt;Dest&lt;/i&gt;.
		/// This attribute is defined in the M2 meta-model class &lt;<see cref="IDiagnosticResponseOnEventClassObjectRef"/>&gt;.
		/// </summary>
		public DiagnosticResponseOnEventClassSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		/// <summary>
		/// Gets/sets the attribute &lt;i&gt;BlueprintValue&lt;/i&gt;.
		/// This attribute is defined in the M2 meta-model class &lt;<see cref="IDiagnosticResponseOnEventClassObjectRef"/>&gt;.
		/// </summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}



		/// <summary>
		/// Gets/sets the actual type of target the reference is pointing to.
		/// </summary>
		public IDiagnosticResponseOnEventClass Target
		{
         get
         {
            // The getter only returns a target when Dest names the single known subtype; any other
            // Dest value yields null even if TargetAsReferrable is set.
            switch (Dest)
            {
               case DiagnosticResponseOnEventClassSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS: 
						 return TargetAsReferrable as IDiagnosticResponseOnEventClass;

            default: 
				   return null;
            }

         }

         set
         {
				// Setting a target always forces Dest to the one subtype, so a later get returns
				// the same object cast back, or null if the referrable is not an
				// IDiagnosticResponseOnEventClass.
				TargetAsReferrable = value; 
				Dest = DiagnosticResponseOnEventClassSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS;
			}
		}
		#endregion

		#region DomainClassImplementation members

		/// <summary>
		/// Accepts a visitor that visits this element.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role description for this element within the parent.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are skipped entirely and never reach the visitor.
			if (IsDeleted) return;

			visitor.Visit(this, role);
		}


		/// <summary>
		/// Gets the type descriptor for this M2 meta-class.
		/// This property is automatically implemented when the M2 model is compiled.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access and cached in a static field; no locking is used.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticResponseOnEventClassObjectRef));
					_typeDescriptor.XsdName = "DiagnosticResponseOnEventClassObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticResponseOnEventClassObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						// Only Dest and BlueprintValue are listed here; the other interfaces
						// contribute descriptors without adding properties at this level.
						_typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
						_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}


		private static ITypeDescriptor _typeDescriptor;


      /// <summary>
      /// Gets the type descriptor for this object.
      /// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <summary>
		/// Gets the value of a property.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="found">If true, a property with name &lt;i&gt;propertyName&lt;/i&gt; was found.</param>
		/// <returns>Returns the property value or null if a property with name &lt;i&gt;propertyName&lt;/i&gt; was not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, so a base property of the same name would shadow
			// the ones below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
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

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="value">The new value for the property.</param>
		/// <returns>Returns true if the property was successfully set, false if a property with name &lt;i&gt;propertyName&lt;/i&gt; was not found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "Dest")
			{
				// A direct cast, so a value that is null or of another type throws instead of
				// returning false.
				Dest = (DiagnosticResponseOnEventClassSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A non-string value silently becomes null rather than failing.
				BlueprintValue = value as string;
				return true;
			}

			return false;
		}

      
		/// <summary>
		/// Writes all XML attributes of this class to <i>XmlWriter</i>.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// write enum attribute
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML form uses hyphens, so
			// DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS is written as DIAGNOSTIC-RESPONSE-ON-EVENT-CLASS;
			// the read side reverses this.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// write atomic attribute
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}

		}

		/// <summary>
		/// Reads all XML attributes from <i>XmlReader</i>.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// Called once per attribute, so only the attribute the reader is positioned on is
			// handled; unknown names fall through without effect.
			if (xmlReader.LocalName == "DEST")
			{
				// Hyphens are turned back into underscores before parsing; if parsing fails, Dest
				// keeps its previous value and TryParseEnum receives this object and "Dest" as
				// context.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), 
						out DiagnosticResponseOnEventClassSubtypesEnum enumValue, this, "Dest"))
					Dest = enumValue;

			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();

			}
		}

		#endregion
	}
	#endregion

	#endregion
}
