/*
 * Typed reference to a diagnostic memory identifier: on top of the base reference it stores a
 * destination kind and an optional blueprint value. Target returns the resolved referrable only
 * when the destination kind is DIAGNOSTIC_MEMORY_IDENTIFIER. The two values travel as XML
 * attributes, and name-based property access asks the base class first.
 */
using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticMemoryIdentifierObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IDiagnosticMemoryIdentifierObjectRef 
	{
		private DiagnosticMemoryIdentifierSubtypesEnum _dest;
		private string _blueprintValue;
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

		public DiagnosticMemoryIdentifierObjectRef() {}
		public DiagnosticMemoryIdentifierObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) {}
		
		public DiagnosticMemoryIdentifierSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}


		/// <summary>
		/// The getter returns null both when Dest names another kind and when the resolved object
		/// is not an IDiagnosticMemoryIdentifier; the setter also sets Dest so a later get finds
		/// the target.
		/// </summary>
		public IDiagnosticMemoryIdentifier Target
		{
			get 
			{ 
				if (this.Dest == DiagnosticMemoryIdentifierSubtypesEnum.DIAGNOSTIC_MEMORY_IDENTIFIER)
				{
					return this.TargetAsReferrable as IDiagnosticMemoryIdentifier;
				}
				return null;
			}
			set 
			{ 
				this.TargetAsReferrable = value;
				this.Dest = DiagnosticMemoryIdentifierSubtypesEnum.DIAGNOSTIC_MEMORY_IDENTIFIER;
			}
		}

		/// <summary>
		/// Has no child objects, so it only visits itself and leaves the visitor's level alone.
		/// </summary>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null) 
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		/// <summary>
		/// Built once on first read and shared by all instances; the property list combines Dest
		/// from this type's helper with BlueprintValue from the general reference helper.
		/// </summary>
		public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticMemoryIdentifierObjectRef));
					_typeDescriptor.XsdName = "DiagnosticMemoryIdentifierObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticMemoryIdentifierObjectRef";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryIdentifierObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryIdentifierObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return DiagnosticMemoryIdentifierObjectRef.TypeDescriptor;
		}

		/// <summary>
		/// The base class answers first; found separates an unknown name from a property whose
		/// value is null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result;
			result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "Dest")
			{
				found = true;
				return this.Dest;
			}
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return this.BlueprintValue;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
 
			if (propertyName == "Dest")
			{
				// Unlike the string property, this is a direct cast: a null value or a value of
				// another type throws instead of being stored.
				this.Dest = (DiagnosticMemoryIdentifierSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				this.BlueprintValue = value as String;
				return true;
			} 
			return false;
		}

		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, with underscores turned into hyphens, so
			// DIAGNOSTIC_MEMORY_IDENTIFIER is written as DIAGNOSTIC-MEMORY-IDENTIFIER.
			xmlWriter.WriteStartAttribute("DEST");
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
		/// Handles only the attribute the reader is currently on, so it is called once per
		/// attribute; names it does not know are ignored.
		/// </summary>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticMemoryIdentifierSubtypesEnum tempDest;
				// Reverses the hyphen mapping used when writing; if parsing fails, Dest keeps its
				// previous value.
				if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<DiagnosticMemoryIdentifierSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempDest, this, "Dest"))
				{
					this.Dest = tempDest;
				}
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
			}
		}
	}
}
