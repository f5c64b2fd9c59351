/*
 * Serves as a typed reference to a DiagnosticReadDtcInformationClass element, adding a
 * destination-kind enum and an optional blueprint string to the base reference. Target stores and
 * resolves through the base TargetAsReferrable and filters the result by Dest. Dest and
 * BlueprintValue can be read and written by name and are written to and read from the DEST and
 * BLUEPRINT-VALUE attributes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Element reference to DiagnosticReadDtcInformationClass element.
	/// </summary>
	[Serializable]
	public class DiagnosticReadDtcInformationClassObjectRef : AutosarObjectRef, IDiagnosticReadDtcInformationClassObjectRef
	{
		#region Data members
		/// <summary>
		/// Starts at the enum's zero value, which is the only Dest value for which Target returns a
		/// result.
		/// </summary>
		DiagnosticReadDtcInformationClassSubtypesEnum _dest;
		string _blueprintValue;

		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors
		public DiagnosticReadDtcInformationClassObjectRef()
		: base()
		{
		}
		
		public DiagnosticReadDtcInformationClassObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region IDiagnosticReadDtcInformationClassObjectRef Members

		#region Property Dest
		public DiagnosticReadDtcInformationClassSubtypesEnum Dest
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

		#region Property BlueprintValue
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

		#region Property Target
		public IDiagnosticReadDtcInformationClass Target
		{
			get
			{
				// Any non-zero Dest yields null, even when the base holds a target.
				if( this.Dest == 0)
				 return TargetAsReferrable as IDiagnosticReadDtcInformationClass;
				return null;
			}
			set
			{
				TargetAsReferrable = (IAutosarReferrableObject)value;
				// Setting a target also sets Dest to the element's own kind; a value that does not
				// implement IAutosarReferrableObject makes the cast throw.
				Dest = DiagnosticReadDtcInformationClassSubtypesEnum.DIAGNOSTIC_READ_DTC_INFORMATION_CLASS;
			}
		}
		#endregion
		#endregion
		#region IAutosarObject Members

		#region AcceptVisitor method
		/// <summary>
		/// A reference visits only itself and walks no children, so the visitor level is left
		/// unchanged.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this, role);
		}
		#endregion

		#region GetTypeDescriptor and GetPropertyvalue methods
		/// <summary>
		/// Gets the type descriptor that contains meta-information about this
		/// object's type.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Built once, on first access, and cached in the static field for all
					// instances.
					_typeDescriptor = new TypeDescriptor(typeof (DiagnosticReadDtcInformationClassObjectRef));
					_typeDescriptor.XsdName = "DiagnosticReadDtcInformationClassObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticReadDtcInformationClassObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDtcInformationClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// Add property descriptors inherited from realized interfaces
					_typeDescriptor .PropertyDescriptors.Add(IDiagnosticReadDtcInformationClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor .PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}

				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found) return obj;
			switch (propertyName)
			{
				case "Dest":
					found = true;
					// Returned boxed, so callers receive the enum as an object.
					return this.Dest;
				case "BlueprintValue":
					found = true;
					return this.BlueprintValue;
				default:
					found = false;
					break;
			}
			return null;
		}
		#endregion

		#region SetPropertyValue method
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			switch (propertyName)
			{
				case "Dest":
					// The unboxing cast throws for null or for a value of an unrelated type.
					this.Dest = (DiagnosticReadDtcInformationClassSubtypesEnum) value;
					return true;
				case "BlueprintValue":
					// Any non-string value, null included, clears BlueprintValue.
					this.BlueprintValue = value as string;
					return true;
				default:
					return false;
			}
		}
		#endregion

		#region Xml Serialization

		#region WriteAttributesAsXml
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, even at its default; underscores become hyphens, so
			// DIAGNOSTIC_READ_DTC_INFORMATION_CLASS is written as
			// DIAGNOSTIC-READ-DTC-INFORMATION-CLASS.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// Omitted only when null; an empty string is still written.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		#endregion

		#region ReadAttributesAsXml
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Handles the single attribute the reader is positioned on, chosen by its local name;
			// unknown attributes are ignored.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					DiagnosticReadDtcInformationClassSubtypesEnum tmpDest;
					// Turns hyphens back into underscores before parsing; a failed parse leaves
					// Dest unchanged.
					if( torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpDest, this, "Dest"))
					{
						this.Dest = tmpDest;
					}
					break;
				case "BLUEPRINT-VALUE":
					this.BlueprintValue = xmlReader.ReadContentAsString();
					break;
				default:
					break;
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
