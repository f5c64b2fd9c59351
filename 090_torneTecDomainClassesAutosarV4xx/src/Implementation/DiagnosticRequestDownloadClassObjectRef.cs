using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticRequestDownloadClassObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IRef, IDiagnosticRequestDownloadClassObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>
		/// Defaults to the first enum member until it is assigned or read from XML.
		/// </summary>
		private DiagnosticRequestDownloadClassSubtypesEnum _dest;
		private string _blueprintValue;

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public DiagnosticRequestDownloadClassObjectRef() : base()
		{
		}

		/// <summary>
		/// Constructor taking the parent as parameter.
		/// </summary>
		public DiagnosticRequestDownloadClassObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		///<summary>
		///Defines the type of the instance that is referenced. It serves for the XML representation and indicates the target class.
		///</summary>
		public DiagnosticRequestDownloadClassSubtypesEnum Dest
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

		///<summary>
		///Provides read and write access to the target value.
		///</summary>
		public new IDiagnosticRequestDownloadClass Target
		{
			get
			{
				// Returns null unless Dest names this class, even if a target object is set.
				return (Dest == DiagnosticRequestDownloadClassSubtypesEnum.DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS) ? TargetAsReferrable as IDiagnosticRequestDownloadClass : null;
			}
			set
			{
				TargetAsReferrable = value;
				// Assigning a target also fixes Dest, which keeps the getter's Dest check
				// consistent.
				Dest = DiagnosticRequestDownloadClassSubtypesEnum.DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS;
			}
		}

		/// <summary>
		/// Accepts the visitor for visiting the object structure.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// References have no children to visit, so CurrentLevel is left unchanged.
			visitor.Visit(this, role);
		}

		/// <summary>
		/// Gets the type descriptor of this type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestDownloadClassObjectRef));
					_typeDescriptor.XsdName = "DiagnosticRequestDownloadClassObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticRequestDownloadClassObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestDownloadClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestDownloadClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the static type descriptor of this instance. This method is part of the IAutosarObject interface.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Retrieves information of an Autosar property and returns the value.
		/// </summary>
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
		/// Sets the value of an Autosar property.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Dest":
				{
					// The value is unboxed straight to the enum; null or a value of another type
					// throws.
					Dest = (DiagnosticRequestDownloadClassSubtypesEnum)value;
					return true;
				}
				case "BlueprintValue":
				{
					// A value that is not a string is stored as null, which suppresses the
					// BLUEPRINT-VALUE attribute on write.
					BlueprintValue = value as string;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Writes the object's attributes in AUTOSAR XML format.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, with underscores turned into hyphens to match the XML
			// tokens.
			xmlWriter.WriteStartAttribute("DEST");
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
		/// Reads the XML representation of this object and creates a corresponding structure.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called with the reader on one attribute; unknown attribute names are ignored.
			switch (xmlReader.LocalName)
			{
				case "DEST":
				{
					DiagnosticRequestDownloadClassSubtypesEnum enumValue;
					// Hyphens are turned back into underscores to match enum member names; if
					// parsing fails, Dest keeps its previous value.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
					{
						Dest = enumValue;
					}
				}
				break;
				case "BLUEPRINT-VALUE":
				{
					BlueprintValue = xmlReader.ReadContentAsString();
				}
				break;
			}
		}

	}
}
