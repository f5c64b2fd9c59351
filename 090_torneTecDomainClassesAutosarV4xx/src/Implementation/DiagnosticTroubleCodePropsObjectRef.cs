/*
 * Holds a typed AUTOSAR reference to a diagnostic trouble code props element: the Dest subtype and
 * an optional blueprint value, on top of the target link kept by the AutosarObjectRef base. Target
 * reads and writes that base link, but it only yields the link while Dest names the props subtype,
 * and setting it makes Dest match. Named property access and XML attribute reading and writing ask
 * the base first, and handle Dest and BlueprintValue only when the base did not.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticTroubleCodePropsObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IDiagnosticTroubleCodePropsObjectRef
	{
		/// <summary>
		/// Subtype stored in the DEST attribute; Target returns the linked object only while this
		/// holds DIAGNOSTIC_TROUBLE_CODE_PROPS.
		/// </summary>
		private DiagnosticTroubleCodePropsSubtypesEnum _dest;
		/// <summary>
		/// Optional; WriteAttributesAsXml writes BLUEPRINT-VALUE only when this is not null.
		/// </summary>
		private string _blueprintValue;
		
		/// <summary>
		/// Descriptor shared by every instance, built on the first read of TypeDescriptor and
		/// reused afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public DiagnosticTroubleCodePropsObjectRef() : base()
		{
		}
		
		public DiagnosticTroubleCodePropsObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public DiagnosticTroubleCodePropsSubtypesEnum Dest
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
		
		public IDiagnosticTroubleCodeProps Target
		{
			get
			{
				// Any other Dest yields null even when a link is stored, and the as-cast also
				// yields null when the stored object is not an IDiagnosticTroubleCodeProps.
				if (Dest == DiagnosticTroubleCodePropsSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_PROPS)
				{
					return TargetAsReferrable as IDiagnosticTroubleCodeProps;
				}
				return null;
			}
			set
			{
				// The cast throws when the value is not an IAutosarReferrableObject; null passes
				// the cast, and Dest is still set.
				this.TargetAsReferrable = (IAutosarReferrableObject)value;
				this.Dest = DiagnosticTroubleCodePropsSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_PROPS;
			}
		}
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted reference is skipped; a reference has no children, so only this object
			// itself is visited.
			if (base.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		
		/// <summary>
		/// Hides the base descriptor with new so this type reports its own Dest and BlueprintValue
		/// property descriptors, which it borrows from the interface helper descriptors.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticTroubleCodePropsObjectRef));
					_typeDescriptor.XsdName = "DiagnosticTroubleCodePropsObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticTroubleCodePropsObjectRef";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodePropsObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodePropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
			// The base is asked first, so any name the base knows is answered by the base and
			// never reaches the switch below.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}
			switch (propertyName)
			{
				case "Dest":
					found = true;
					return this.Dest;
				case "BlueprintValue":
					found = true;
					return this.BlueprintValue;
			}
			// Unknown names report found as false with a null value.
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Dest":
					// This cast throws when value is null or not this enum type, whereas
					// BlueprintValue below turns non-strings into null.
					this.Dest = (DiagnosticTroubleCodePropsSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					this.BlueprintValue = value as string;
					return true;
			}
			return false;
		}
		
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores and XML uses hyphens: DIAGNOSTIC_TROUBLE_CODE_PROPS is
			// written as DIAGNOSTIC-TROUBLE-CODE-PROPS. DEST is written on every call.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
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
			// Dispatches on the attribute the reader is on; names not listed here are left to the
			// base call above.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					DiagnosticTroubleCodePropsSubtypesEnum bufferEnumDest;
					// Reverses the hyphen mapping before parsing; when TryParseEnum fails, Dest
					// keeps its previous value.
					if (XmlFormatUtilities.TryParseEnum<DiagnosticTroubleCodePropsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out bufferEnumDest, this, "Dest"))
					{
						this.Dest = bufferEnumDest;
					}
					break;
				case "BLUEPRINT-VALUE":
					BlueprintValue = xmlReader.ReadContentAsString();
					break;
			}
		}
	}
}
