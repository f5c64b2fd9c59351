/*
 * SupervisionModeConditionObjectRef is a typed reference to a SupervisionModeCondition. It pairs a
 * DEST subtype tag with an optional blueprint value. Target returns the referenced object only
 * when Dest names the SupervisionModeCondition subtype, and setting Target also sets Dest. In XML,
 * Dest travels as the DEST attribute: underscores in the enum name become hyphens on write and are
 * turned back on read.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///
	///
	/// Class <c>SupervisionModeConditionObjectRef</c> implements the corresponding AUTOSAR meta-class <c>SupervisionModeConditionObjectRef</c>.
	/// </summary>
	public class SupervisionModeConditionObjectRef : AutosarObjectRef, ISupervisionModeConditionObjectRef
	{
		#region Attributes

		/// <summary>
		/// Holds the enum's default value until Dest is set or read from XML.
		/// </summary>
		private SupervisionModeConditionSubtypesEnum _dest;
		private string _blueprintValue;

		#endregion // Attributes

		#region Constructors

		public SupervisionModeConditionObjectRef()
		{
		}


		public SupervisionModeConditionObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion // Constructors

		#region Interface

		public SupervisionModeConditionSubtypesEnum Dest {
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
		/// The getter returns null when Dest names another subtype, even if a target is stored. It
		/// also returns null when the stored target is not an ISupervisionModeCondition. The setter
		/// always sets Dest, even when value is null.
		/// </summary>
		public new ISupervisionModeCondition Target {
			get {
				if (Dest == SupervisionModeConditionSubtypesEnum.SUPERVISION_MODE_CONDITION) {
					return TargetAsReferrable as ISupervisionModeCondition;
				}
				return null;
			}
			set {
				TargetAsReferrable = value;
				Dest = SupervisionModeConditionSubtypesEnum.SUPERVISION_MODE_CONDITION;
			}
		}


		#endregion // Interface

		#region Overridden members

		/// <summary>
		/// A reference has no children, so only this object is visited and CurrentLevel is left
		/// unchanged.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) {
				return;
			}
			visitor.Visit(this, role);
		}


		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(SupervisionModeConditionObjectRef));
					_typeDescriptor.XsdName = "SupervisionModeConditionObjectRef";
					_typeDescriptor.QualifiedName = "SupervisionModeConditionObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISupervisionModeConditionObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISupervisionModeConditionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return value;
			}
			if (propertyName == "Dest") {
				found = true;
				return Dest;
			}
			if (propertyName == "BlueprintValue") {
				found = true;
				return BlueprintValue;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// value for "Dest" must be a boxed SupervisionModeConditionSubtypesEnum, because the
		/// unboxing cast throws for anything else. A non-string BlueprintValue becomes null.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			if (propertyName == "Dest") {
				Dest = (SupervisionModeConditionSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue") {
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// DEST is always written. For example, SUPERVISION_MODE_CONDITION is written as
		/// "SUPERVISION-MODE-CONDITION". BLUEPRINT-VALUE is written only when it is non-null.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// Dest
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BlueprintValue
			if (BlueprintValue != null) {
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Acts on the attribute the reader is positioned on; names other than DEST and
		/// BLUEPRINT-VALUE are left to the base. DEST text "SUPERVISION-MODE-CONDITION" becomes
		/// "SUPERVISION_MODE_CONDITION" before parsing. If the parse fails, Dest keeps its previous
		/// value.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST") {
				if (XmlFormatUtilities.TryParseEnum<SupervisionModeConditionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out SupervisionModeConditionSubtypesEnum value, this, "Dest")) {
					Dest = value;
				}
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
				BlueprintValue = xmlReader.ReadContentAsString();
			}
		}


		#endregion // Overridden members

	} // SupervisionModeConditionObjectRef
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
