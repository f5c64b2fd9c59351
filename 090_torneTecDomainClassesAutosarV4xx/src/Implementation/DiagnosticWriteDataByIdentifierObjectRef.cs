/*
 * Defines a typed reference that points at a write-data-by-identifier element and records the
 * referenced subtype in a Dest value alongside an optional blueprint string. The Target property
 * resolves through the base class's untyped TargetAsReferrable slot and is filtered by Dest. Dest
 * and BlueprintValue take part in reflective get/set by name and in XML as the DEST and
 * BLUEPRINT-VALUE attributes, and each override defers to the base class first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using System.ComponentModel;
	using dM = torneTec.DomainClasses.Autosar;
	using torneTec.DomainClasses.Autosar.Foundation;
	using Foundation.Implementation;

	public class DiagnosticWriteDataByIdentifierObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IDiagnosticWriteDataByIdentifierObjectRef, IAutosarObjectRef
	{
		#region Privates

		/// <summary>
		/// Subtype tag of the referenced element; the Target getter resolves only when this holds
		/// the single subtype it checks for.
		/// </summary>
		private DiagnosticWriteDataByIdentifierSubtypesEnum _dest;
		private string _blueprintValue;

		#endregion Privates



		#region Constructor(s)

		public DiagnosticWriteDataByIdentifierObjectRef()
		    : base()
		{
		}

		public DiagnosticWriteDataByIdentifierObjectRef(IAutosarObjectBase parent)
		    : base(parent)
		{
		}

		#endregion



		#region Implements IDiagnosticWriteDataByIdentifierObjectRef

		#region Properties

		public DiagnosticWriteDataByIdentifierSubtypesEnum Dest 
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

		#endregion Properties



		#region Reference Properties

		/// <summary>
		/// Typed view over the base's untyped target, filtered by the subtype recorded in Dest.
		/// </summary>
		public IDiagnosticWriteDataByIdentifier Target 
		{ 
			get
			{
				// Any Dest value other than the one handled below yields null even if a target
				// object is stored.
				switch (this.Dest)
				{

					case DiagnosticWriteDataByIdentifierSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER:
						return this.TargetAsReferrable as IDiagnosticWriteDataByIdentifier;
				}
				return null;
			}
			set
			{
				// The cast passes null through, so assigning null clears the stored target; Dest
				// is still set below.
				this.TargetAsReferrable = (IAutosarReferrableObject)value;
				this.Dest = DiagnosticWriteDataByIdentifierSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER;
			}
		}

		#endregion Reference Properties

		#endregion Implements IDiagnosticWriteDataByIdentifierObjectRef

		#region Implements IAutosarObject (through base class)

		#region Visitor Support

		// may be shadowed in derived class
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted reference is not reported to the visitor; a reference has no children, so
			// nothing further is walked.
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit( this, role);

		}

		#endregion Visitor Support

		#endregion Implements IAutosarObject (through base class)

		#region Overrides TypeMetaInfo (through base class)

		private static ITypeDescriptor _typeDescriptor ;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in the static field, so every instance shares
				// one descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticWriteDataByIdentifierObjectRef));
					_typeDescriptor.XsdName = @"DiagnosticWriteDataByIdentifierObjectRef";
					_typeDescriptor.QualifiedName = @"DiagnosticWriteDataByIdentifierObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticWriteDataByIdentifierObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The property descriptors are reused from the interface helpers rather than
					// created here, so they carry the names that GetPropertyValue and
					// SetPropertyValue switch on.
					_typeDescriptor.PropertyDescriptors.Add( IDiagnosticWriteDataByIdentifierObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"] );
					_typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"] );
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion Overrides TypeMetaInfo (through base class)

		#region Overrides AutosarObject (through base class)

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence; only names the base does not know reach the switch
			// below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			switch (propertyName)
			{
				case "Dest":
				{
					found = true;
					return this.Dest;
				}

				case "BlueprintValue":
				{
					found = true;
					return this.BlueprintValue;
				}

			}
			// An unknown name reports found as false and returns null, so callers must test found
			// to tell this apart from a null property.
			found = false; 
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			bool isSet = false;
			// The base class gets first chance; a false result from the whole method means the
			// name is unknown here too.
			isSet = base.SetPropertyValue(propertyName, value);
			if (isSet)
			{
				return true;
			}

			switch (propertyName)
			{
				case "Dest":
				{
					// Unboxing cast: a value of any other type throws InvalidCastException, and
					// null throws NullReferenceException.
					this.Dest = (DiagnosticWriteDataByIdentifierSubtypesEnum)value;
					return true;
				}

				case "BlueprintValue":
				{
					// Non-string values become null through the as-cast instead of throwing.
					this.BlueprintValue = value as string;
					return true;
				}

			}
			return false;
		}

		#endregion Overrides AutosarObject (through base class)

		#region Overrides XmlFormat (through base class)

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// Enum names map to XML by turning underscores into hyphens, for example
			// DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER is written as
			// DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER.
			xmlWriter.WriteString( this.Dest.ToString().Replace("_", "-") );
			xmlWriter.WriteEndAttribute();

			// Unlike DEST, which is always written, the blueprint attribute is left out while the
			// value is null.
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// Dispatches on the attribute the reader is currently positioned on; names other than
			// the two below are left to the base class call above.
			switch (xmlReader.LocalName)
			{
				case "DEST":
				{
					DiagnosticWriteDataByIdentifierSubtypesEnum enumValue;
					// Hyphens are turned back into underscores to undo the mapping in
					// WriteAttributesAsXml; Dest changes only when parsing succeeds.
					if (XmlFormatUtilities.TryParseEnum<DiagnosticWriteDataByIdentifierSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest")) 
					{
						this.Dest = enumValue;
					}
					break;
				}

				case "BLUEPRINT-VALUE":
				{
					this.BlueprintValue = xmlReader.ReadContentAsString();
					break;
				}

			}
		}

		#endregion Overrides XmlFormat (through base class)
	}
}
