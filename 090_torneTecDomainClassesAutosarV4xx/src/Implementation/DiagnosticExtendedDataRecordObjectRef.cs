using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Typed reference to a diagnostic extended data record. The referenced element is held by the
	/// base class, and Dest records which subtype the reference points to.
	/// </summary>
	public class DiagnosticExtendedDataRecordObjectRef : AutosarObjectRef, IDiagnosticExtendedDataRecordObjectRef, IAutosarObjectRef
	{
		
		/// <summary>
		/// Identifies the element(s) type that may be referenced when selecting the contents of the object reference.
		/// </summary>
		private DiagnosticExtendedDataRecordSubtypesEnum _dest;
		
		/// <summary>
		/// Specifies the value to be taken on if the value of the destination type is not given.
		/// </summary>
		private string _blueprintValue;
		
		/// <summary>
		/// Holds the static type descriptor for this type.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public DiagnosticExtendedDataRecordObjectRef()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public DiagnosticExtendedDataRecordObjectRef(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		#region Properties of DiagnosticExtendedDataRecordObjectRef
		/// <summary>
		/// Identifies the element(s) type that may be referenced when selecting the
		/// contents of the object reference.
		/// </summary>
		/// <value>Value of Enumeration type DiagnosticExtendedDataRecordSubtypesEnum.</value>
		public DiagnosticExtendedDataRecordSubtypesEnum Dest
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
		/// Specifies the value to be taken on if the value of the destination type is not given.
		/// </summary>
		/// <value>Value of type String.</value>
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
		/// Target property of type DiagnosticExtendedDataRecord.
		/// </summary>
		/// <value>Property value of type DiagnosticExtendedDataRecord.</value>
		public IDiagnosticExtendedDataRecord Target
		{
			get
			{
				// The target is exposed only while Dest names the extended data record subtype.
				// With any other Dest value this returns null, even when a referrable is stored.
				if (Dest == DiagnosticExtendedDataRecordSubtypesEnum.DIAGNOSTIC_EXTENDED_DATA_RECORD)
				{
					return TargetAsReferrable as IDiagnosticExtendedDataRecord;
				}
				else
				{
					return null;
				}
			}
			// Setting a target always forces Dest to the extended data record subtype, so a value
			// read back through the getter passes its Dest check.
			set
            {
                // The target is stored before Dest is changed. A null value is stored as given and
                // still sets Dest.
                this.TargetAsReferrable = value;
                Dest = DiagnosticExtendedDataRecordSubtypesEnum.DIAGNOSTIC_EXTENDED_DATA_RECORD;
			}
		}
		#endregion

		#region Methods of DiagnosticExtendedDataRecordObjectRef

		/// <summary>
		/// Accepts a <see cref=" IVisitor "/> and implements Visitor pattern.
		/// </summary>
		/// <param name="visitor"> The visitor that accesses this instance.</param>
		/// <param name="role">The role in which the visitor accesses this instance.</param> 
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are not reported to the visitor.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(
				     this,
				     role);
		}
		#endregion

		#region TypeDescriptor
		/// <summary>
		/// This is the static type descriptor for this type.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once on first access and cached in a static field. Two
				// threads arriving together may each build one, and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticExtendedDataRecordObjectRef));
					_typeDescriptor.XsdName = "DiagnosticExtendedDataRecordObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticExtendedDataRecordObjectRef";
					// The base descriptor is linked first, so inherited properties come from
					// AutosarObjectRef and only Dest and BlueprintValue are added here.
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticExtendedDataRecordObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticExtendedDataRecordObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Implements the GetTypeDescriptor method to return the static type descriptor.
		/// </summary>
		/// <returns>The type descriptor for this type.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue/SetPropertyValue
		/// <summary>
		/// Implements the getter function for IAutosarObject.GetPropertyValue.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value is to be returned.</param>
		/// <param name="found">Indicates if the property was found.</param>
		/// <returns>Property value.</returns>
		public override Object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so a base property with the same name always wins
			// over the cases below.
			object ret = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return ret;
			}
			else if (propertyName == "Dest")
			{
				found = true;
				return this.Dest;			}
			else if (propertyName == "BlueprintValue")
			{
				found = true;
				return this.BlueprintValue;			}
			// Unknown names report found as false and return null, so callers must check found
			// rather than the return value.
			found = false;
			return null;
		}

		/// <summary>
		/// Implements the setter function for IAutosarObject.SetPropertyValue.
		/// </summary>
		/// <param name="propertyName"> The name of the property whose value is to be set</param>
		/// <param name="value">The property value to be set.</param>
		/// <returns>Returns if the function succeeds.</returns>
		public override bool SetPropertyValue(string propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;			}
			else if (propertyName == "Dest")
			{
				// The direct cast throws on a null value or on a value of another type. It does
				// not quietly fail.
				this.Dest = (DiagnosticExtendedDataRecordSubtypesEnum)value;
				return true;			}
			else if (propertyName == "BlueprintValue")
			{
				// Any value that is not a string becomes null, and the method still reports
				// success.
				this.BlueprintValue = value as String;
				return true;			}
			return false;
		}
		#endregion
		
		#region IXmlFormat member
		/// <summary>
		/// This method shall be implemented by classes to support writing a XML Representation from the current
		/// object using the given <see cref ="System.Xml.XmlWriter"/>.
		/// This method is responsible for writing all attributes to its XML representation.
		/// All element representation (child elements) related to the given object are delegated to WriteElementsAsXml().
		/// This is internal usage (non-API).
		/// </summary>
		/// <param name="xmlWriter">Instance of <see cref="System.Xml.XmlWriter"/> to use for writing.</param>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			
			xmlWriter.WriteStartAttribute("DEST");
			// Enum member names use underscores while the XML uses hyphens. For example,
			// DIAGNOSTIC_EXTENDED_DATA_RECORD is written as DIAGNOSTIC-EXTENDED-DATA-RECORD.
			// ReadAttributesFromXml reverses this mapping.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is written only when it is set. DEST is always written.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		
		/// <summary>
		/// This method shall be implemented by classes to support reading of attributes from a XML representation using
		/// the given <see cref="System.Xml.XmlReader"/>. This method represents the inverse method to
		/// WriteAttributesAsXml().
		/// This is internal usage (non-API).
		/// </summary>
		/// <param name="xmlReader"> Instance of <see cref="System.Xml.XmlReader"/> to use for reading.</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);


			// This method is called once for each attribute, with the reader positioned on that
			// attribute, so each branch handles just one name and returns.
			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticExtendedDataRecordSubtypesEnum convertedDEST;
				// If the text cannot be parsed, Dest keeps its previous value. TryParseEnum
				// receives this object and the property name so it can report the failure.
				if (XmlFormatUtilities.TryParseEnum<DiagnosticExtendedDataRecordSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out convertedDEST, this, "Dest"))
				{
					this.Dest = convertedDEST;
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
