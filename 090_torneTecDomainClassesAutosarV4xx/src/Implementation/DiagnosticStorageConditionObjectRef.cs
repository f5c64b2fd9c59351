using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.ComponentModel;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <para>Reference to an Object which can hold subtypes in the same subtree of the object tree.</para>
	/// <para>(Formerly: Autosar.GenericRef(OBJECTREFERENCE))</para>
	/// </summary>
	public partial class DiagnosticStorageConditionObjectRef :
		global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef,
		global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
		global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase,
		global::System.IComparable,
		global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat,
		IRef,
		IDiagnosticStorageConditionObjectRef,
		global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		private torneTec.DomainClasses.Autosar.V4xx.DiagnosticStorageConditionSubtypesEnum _dest;
		private string _blueprintValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticStorageConditionObjectRef"/> class.
		/// </summary>
		public DiagnosticStorageConditionObjectRef() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticStorageConditionObjectRef"/> class to place the reference into the cycling part of the model.
		/// </summary>
		/// <param name="parent"> The parent of this reference.</param>
		public DiagnosticStorageConditionObjectRef(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Indicates the target type to be referenced.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.DiagnosticStorageConditionSubtypesEnum Dest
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
		/// Option for providing a string that is to be displayed instead of the target of the reference (when report tool does not support multiple views or views are inconsistent). The value of this attribute will be output only in the BSW Model Description Template format.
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
		/// Gets or sets the target of this reference.
		/// </summary>
		public new global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageCondition Target
		{
			get
			{
				// The stored referrable is handed back only when Dest names the storage-condition
				// subtype; for any other Dest value the getter yields null even if a target is
				// held.
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.DiagnosticStorageConditionSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION)
				{
					return this.TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageCondition;
				}
				return null;
			}
			set
			{
				// Storing the target also forces Dest to the one subtype this reference knows, so
				// a later Target read returns the object instead of null.
				this.TargetAsReferrable = (global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject)value;
				Dest = torneTec.DomainClasses.Autosar.V4xx.DiagnosticStorageConditionSubtypesEnum.DIAGNOSTIC_STORAGE_CONDITION;
			}
		}

		/// <summary>
		/// Dispatches a visitor according to Accept/Visit idiom.
		/// </summary>
		/// <param name="visitor">Visitor to dispatch.</param>
		/// <param name="role">Role under which the visitor is dispatched.</param>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// Deleted references are skipped, so visitors never see them.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor for this metamodel type and initializes it if needed.
		/// </summary>
		public static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access and then cached for every
				// instance. The check and the assignment are not synchronized, so two threads
				// reaching this at once can each build a descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticStorageConditionObjectRef));
					_typeDescriptor.XsdName = "DiagnosticStorageConditionObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticStorageConditionObjectRef";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Only Dest and BlueprintValue are added here; inherited properties are
					// reached through BaseTypeDescriptor.
					_typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor.
		/// </summary>
		/// <returns>
		/// The type descriptor.
		/// </returns>
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">if set to <c>true</c> [found].</param>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Framework-level properties take precedence, so a base property with the same name
			// hides the local one.
			var frameworkValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return frameworkValue;
			}
			switch (propertyName)
			{
				case "Dest":
					found = true;
					return Dest;
				case "BlueprintValue":
					found = true;
					return BlueprintValue;
			}

			// Reset explicitly, because the base call may have left found unchanged.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value.</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Dest":
					// A direct cast: a value that is null or of another type throws instead of
					// returning false.
					Dest = (torneTec.DomainClasses.Autosar.V4xx.DiagnosticStorageConditionSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					// A value that is not a string is stored as null, and true is still returned.
					BlueprintValue = value as string;
					return true;
			}

			return false;
		}

		/// <summary>
		/// Writes attributes as part of the Autosar.GenericRef(OBJECTREFERENCE) to the passed XML writer.
		/// </summary>
		/// <param name="xmlWriter">The XML writer to write to.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			// Base attributes are written first so that DEST and BLUEPRINT-VALUE always follow
			// them.
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum member names use underscores where the XML form uses hyphens, so
			// DIAGNOSTIC_STORAGE_CONDITION is written as DIAGNOSTIC-STORAGE-CONDITION.
			// ReadAttributesFromXml applies the reverse mapping, and both must change together.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The attribute is left out entirely when BlueprintValue is null; an empty string is
			// still written as an empty attribute.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads attributes as part of the Autosar.GenericRef(OBJECTREFERENCE) from the passed XML reader.
		/// </summary>
		/// <param name="xmlReader">The XML reader to read from.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			// The base class reads first, and this method then checks the same current attribute
			// against its own two names; an attribute name known to neither is ignored.
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				torneTec.DomainClasses.Autosar.V4xx.DiagnosticStorageConditionSubtypesEnum enumValue;
				// Hyphens are turned back into underscores before parsing. When parsing fails,
				// Dest keeps its previous value, and the failure is left to TryParseEnum, which is
				// given this object and the property name.
				if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
				{
					Dest = enumValue;
				}
				// Once DEST is handled the method returns, so the reader is positioned on one
				// attribute per call.
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
	}
}
