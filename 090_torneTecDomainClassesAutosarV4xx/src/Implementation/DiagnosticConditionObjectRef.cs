using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Object reference class. Valid target types are:
	/// DiagnosticClearCondition
	/// DiagnosticEnableCondition
	/// DiagnosticStorageCondition
	/// </summary>
	public class DiagnosticConditionObjectRef
		: AutosarObjectRef, IDiagnosticConditionObjectRef
	{
		/// <summary>
		/// Dest records which kind of condition the target is. The Target getter returns null for
		/// any Dest value outside its four listed cases.
		/// </summary>
		private DiagnosticConditionSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;


		/// <summary>
		/// Constructs a DiagnosticConditionObjectRef without a specified parent.
		/// </summary>
		public DiagnosticConditionObjectRef()
		{
		}

		/// <summary>
		/// Constructs a DiagnosticConditionObjectRef with specified parent.
		/// </summary>
		public DiagnosticConditionObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// ATTRIBUTE: DEST
		/// This attribute defines the subclass in the class hierarchy to which this reference must point.
		/// </summary>
		#region DEST GENATTRIB
		public DiagnosticConditionSubtypesEnum Dest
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
		#endregion

		/// <summary>
		/// ATTRIBUTE: BLUEPRINT-VALUE
		/// This attribute allows to define a text value for this reference. 
		/// This attribute should generally be ignored by all tools and is just used for legacy file formats. 
		/// This attribute should not be used during file exchange because it may change the opendm semantic.
		/// </summary>
		#region BLUEPRINT-VALUE GENATTRIB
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
		#endregion

		/// <summary>
		/// REFERENCE: Valid target types are:     DiagnosticClearCondition     DiagnosticEnableCondition     DiagnosticStorageCondition
		/// </summary>
		#region Target REFGENATTRIB
		public IDiagnosticCondition Target
		{
			get
			{
				// All four recognised kinds are cast the same way, so Dest only decides whether a
				// target is returned at all.
				switch (Dest)
				{
					case DiagnosticConditionSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION: return TargetAsReferrable as IDiagnosticCondition;
					case DiagnosticConditionSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION: return TargetAsReferrable as IDiagnosticCondition;
					case DiagnosticConditionSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION: return TargetAsReferrable as IDiagnosticCondition;
					case DiagnosticConditionSubtypesEnum.DIAGNOSTIC_CONDITION: return TargetAsReferrable as IDiagnosticCondition;
					default: return null;
				}
			}
			set
			{
				// The target is stored before Dest is derived, so Dest always follows the runtime
				// type of the object just assigned.
				TargetAsReferrable = value;

				// The specific condition interfaces are tested first. Any other non-null object
				// falls back to the general DIAGNOSTIC_CONDITION kind, so this order decides which
				// kind wins.
				if (value is IDiagnosticClearCondition)
				{
					Dest = DiagnosticConditionSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION;
					return;
				}
				if (value is IDiagnosticEnableCondition)
				{
					Dest = DiagnosticConditionSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION;
					return;
				}
				if (value is IDiagnosticStorageCondition)
				{
					Dest = DiagnosticConditionSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION;
					return;
				}
				if (value != null)
				{
					Dest = DiagnosticConditionSubtypesEnum.DIAGNOSTIC_CONDITION;
					return;
				}

				if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
			}
		}
		#endregion

		/// <summary>
		/// Convenience method which assigns or gets the target object (of type: DiagnosticClearCondition).
		/// </summary>
		public IDiagnosticClearCondition TargetAsDiagnosticClearCondition
		{
			get
			{
				// Returns null when the target is another condition kind, because the conversion
				// uses "as".
				return Target as IDiagnosticClearCondition;
			}
			set
			{
				// Dest is still derived from the runtime type of the assigned object, not from
				// which convenience property was used.
				Target = value;
			}
		}

		/// <summary>
		/// Convenience method which assigns or gets the target object (of type: DiagnosticEnableCondition).
		/// </summary>
		public IDiagnosticEnableCondition TargetAsDiagnosticEnableCondition
		{
			get
			{
				return Target as IDiagnosticEnableCondition;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Convenience method which assigns or gets the target object (of type: DiagnosticStorageCondition).
		/// </summary>
		public IDiagnosticStorageCondition TargetAsDiagnosticStorageCondition
		{
			get
			{
				return Target as IDiagnosticStorageCondition;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// On callback of visitor, calls <see cref="IVisitor.Visit{T}"/>.
		/// </summary>
		/// <param name="visitor">the visitor to accept</param>
		/// <param name="role">A string role (as context given from particular visitor)</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// References marked as deleted are never passed to the visitor.
			if (IsDeleted)
				return;

			visitor.Visit<DiagnosticConditionObjectRef>(this, role);
		}

		/// <summary>
		/// Returns the TypeDescriptor. Call static TypeDescriptor for this type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and then cached for the whole type, not per instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticConditionObjectRef));
					_typeDescriptor.XsdName = "DiagnosticConditionObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticConditionObjectRef";
					_typeDescriptor.Description = "Object reference class. Valid target types are:     DiagnosticClearCondition     DiagnosticEnableCondition     DiagnosticStorageCondition";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					/// TypeDescriptor for interface: IDiagnosticConditionObjectRef
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(Implementation.IDiagnosticConditionObjectRefHelper.TypeDescriptor);
					/// TypeDescriptor for interface: IAutosarObjectRef
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					/// TypeDescriptor for interface: IRef
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(Implementation.IRefHelper.TypeDescriptor);
					/// TypeDescriptor for interface: IAutosarObject
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(Implementation.IDiagnosticConditionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the TypeDescriptor of this instance.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#region IDiagnosticConditionObjectRefHelper implementation
		/// <summary>
		/// Gets the value of a property specified by its name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Set to <c>true</c> if the property has been retrieved successfully or to <c>false</c> otherwise.</param>
		/// <returns>
		/// Value of the property or <c>null</c> if property has not been found.
		/// </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are looked up first, so a base property with the same name takes
			// precedence over the cases below.
			object res = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return res;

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
		/// Sets the value of a property specified by its name.
		/// </summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="value">Value to set for the property.</param >
		/// <returns>
		/// <c>true</c> if property has been set successfully or <c>false</c> otherwise.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base class(es) might have properties with same name, so base implementation must always be called.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			switch (propertyName)
			{
				case "Dest":
					// This is a direct unboxing cast. A null or non-enum value throws instead of
					// returning false.
					Dest = (DiagnosticConditionSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					// A value that is not a string stores null rather than throwing.
					BlueprintValue = value as string;
					return true;
				default:
					return false;
			}
		}
		#endregion IDiagnosticConditionObjectRefHelper implementation

		/// <summary>
		/// Writes the AUTOSAR attributes of this class and its base classes as XML.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> instance to be used for XML output.</param>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML form uses hyphens; for example,
			// DIAGNOSTIC_ENABLE_CONDITION is written as DIAGNOSTIC-ENABLE-CONDITION. Reading
			// reverses the replacement.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null value omits the attribute entirely, but an empty string is still written.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the AUTOSAR attributes of this class and its base classes as XML.
		/// </summary>
		/// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> instance to be used for XML input.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// Only the attribute the reader is currently positioned on is matched, so this method
			// handles one attribute per call.
			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticConditionSubtypesEnum enumValue;
				// If parsing fails, Dest keeps its previous value. This object and the "Dest" name
				// are passed to the parser for its reporting.
				if (XmlFormatUtilities.TryParseEnum<DiagnosticConditionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
					Dest = enumValue;
				return;
			}

			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
	} // class DiagnosticConditionObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
