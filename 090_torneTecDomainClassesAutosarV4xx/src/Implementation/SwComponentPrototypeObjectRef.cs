/*
 * A reference to a SwComponentPrototype that adds a DEST kind and an optional blueprint value to
 * the base reference. Target reads through the base TargetAsReferrable only while Dest is
 * SW_COMPONENT_PROTOTYPE, and assigning Target forces Dest to that kind. The static
 * TypeDescriptor, GetPropertyValue, SetPropertyValue and the XML attribute methods expose the same
 * two properties by name. Each of these methods asks the base class first, so only names the base
 * does not handle fall through to Dest and BlueprintValue.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class SwComponentPrototypeObjectRef
	: AutosarObjectRef, ISwComponentPrototypeObjectRef
	{
		#region Fields
		private SwComponentPrototypeSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;
		#endregion // Fields
		
		#region Constructors
		
		public SwComponentPrototypeObjectRef() {
		}
		
		public SwComponentPrototypeObjectRef(IAutosarObjectBase parent)
			: base(parent) {
		}
		#endregion // Constructors
		
		#region ISwComponentPrototypeObjectRef Members
		public SwComponentPrototypeSubtypesEnum Dest {
			get {
				return _dest;
			}
			set {
				_dest = value;
			}
		}
		public string BlueprintValue {
			get {
				return _blueprintValue;
			}
			set {
				_blueprintValue = value;
			}
		}
		/// <summary>
		/// The getter returns null when Dest names another kind or when the stored target is not an
		/// ISwComponentPrototype. The setter sets Dest even when the value is null.
		/// </summary>
		public ISwComponentPrototype Target {
			get {
				if (Dest == SwComponentPrototypeSubtypesEnum.SW_COMPONENT_PROTOTYPE)
					return TargetAsReferrable as ISwComponentPrototype;
				return null;
			}
			set {
				this.TargetAsReferrable = value;
				Dest = SwComponentPrototypeSubtypesEnum.SW_COMPONENT_PROTOTYPE;
			}
		}
		#endregion // ISwComponentPrototypeObjectRef Members
		
		#region IVisitable Members
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are skipped, so the visitor is never called for them.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}
		#endregion // IVisitable Members

		#region IRefreshable Members			
		#endregion // IRefreshable Members
		
		#region IElement Members
		/// <summary>
		/// Built on first access and cached in the static field. It chains to the base reference
		/// descriptor, lists the realized interfaces, and takes the Dest and BlueprintValue
		/// property descriptors from the interface helpers.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SwComponentPrototypeObjectRef));
					_typeDescriptor.XsdName = "SwComponentPrototypeObjectRef";
					_typeDescriptor.QualifiedName = "SwComponentPrototypeObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
																
					
					_typeDescriptor.PropertyDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor() {
			return TypeDescriptor;
		}
		/// <summary>
		/// Example: for "Dest", when the base does not know the name, found becomes true and the
		/// boxed enum is returned. For a name neither level knows, found is false and the result is
		/// null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found) {
			object val = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return val;
			switch (propertyName)
			{
				case "Dest": found = true;
					return Dest;
				case "BlueprintValue": found = true;
					return BlueprintValue;
			}
			found = false;
			return null;
		}
		/// <summary>
		/// Returns true only when the base or this class handled the name. Dest is unboxed, so the
		/// value must be a boxed SwComponentPrototypeSubtypesEnum. BlueprintValue uses as, so a
		/// non-string value becomes null instead of throwing.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value) {
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "Dest":
					Dest = (SwComponentPrototypeSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					BlueprintValue = value as string;
					return true;
			}
			return false;
		}
		/// <summary>
		/// DEST is always written as the enum name with underscores turned into hyphens, e.g.
		/// SW_COMPONENT_PROTOTYPE becomes SW-COMPONENT-PROTOTYPE. BLUEPRINT-VALUE is written only
		/// when it is not null.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (this.BlueprintValue != null) {
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		/// <summary>
		/// Handles the attribute the reader is positioned on, chosen by LocalName. For DEST the
		/// hyphens are turned back into underscores before parsing; if parsing fails, Dest keeps
		/// its previous value. Names other than DEST and BLUEPRINT-VALUE are left to the base.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader) {
			base.ReadAttributesFromXml(xmlReader);
			switch (xmlReader.LocalName) {
				case "DEST":
					SwComponentPrototypeSubtypesEnum enum_;
					if (XmlFormatUtilities.TryParseEnum<SwComponentPrototypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enum_, this, "Dest"))
						this.Dest = enum_;
					break;
				case "BLUEPRINT-VALUE":
					this.BlueprintValue = xmlReader.ReadContentAsString();
					break;
			}
		}
		#endregion // IElement Members
	}
}
