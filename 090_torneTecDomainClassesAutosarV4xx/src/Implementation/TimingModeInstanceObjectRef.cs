/*
 * Represents a reference to a timing mode instance. It keeps the destination kind in Dest and an
 * optional blueprint value, alongside the target held by the base reference. Target reads through
 * the base TargetAsReferrable only when Dest names a timing mode instance, and setting Target also
 * sets Dest. Both fields are exposed to reflection and serialized as the DEST and BLUEPRINT-VALUE
 * XML attributes.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TimingModeInstanceObjectRef : AutosarObjectRef, ITimingModeInstanceObjectRef
	{
		private TimingModeInstanceSubtypesEnum _dest;

		private string _blueprintValue;

		private static ITypeDescriptor _typeDescriptor;

		public TimingModeInstanceObjectRef()
		{
		}

		public TimingModeInstanceObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public TimingModeInstanceSubtypesEnum Dest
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

		public ITimingModeInstance Target
		{
			get
			{
				// Yields null when Dest holds any other value or when the stored target is not an
				// ITimingModeInstance.
				if (Dest == TimingModeInstanceSubtypesEnum.TIMING_MODE_INSTANCE) {
					return TargetAsReferrable as ITimingModeInstance;
				}
				return null;
			}
			set
			{
				// Dest is set even when value is null.
				TargetAsReferrable = value;
				Dest = TimingModeInstanceSubtypesEnum.TIMING_MODE_INSTANCE;
			}
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) {
				return;
			}
			// A reference has no child elements, so only the reference itself is visited and the
			// level is left unchanged.
			visitor.Visit(this, role);
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(TimingModeInstanceObjectRef));
					_typeDescriptor.XsdName = "TimingModeInstanceObjectRef";
					_typeDescriptor.QualifiedName = "TimingModeInstanceObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingModeInstanceObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ITimingModeInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
			object ret = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return ret;
			}
			switch (propertyName) {
				case "Dest":
					found = true;
					return Dest;
				case "BlueprintValue":
					found = true;
					return BlueprintValue;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			switch (propertyName) {
				case "Dest":
					// The unboxing cast throws for null or a value of an unrelated type, unlike
					// BlueprintValue, where such values become null.
					Dest = (TimingModeInstanceSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					BlueprintValue = value as string;
					return true;
			}

			return false;
		}

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, with underscores turned into hyphens, so
			// TIMING_MODE_INSTANCE is written as TIMING-MODE-INSTANCE.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is omitted when null.
			if (BlueprintValue != null) {
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Handles only the attribute the reader is on, one per call; hyphens are turned back
			// into underscores before parsing.
			if (xmlReader.LocalName == "DEST") {
				TimingModeInstanceSubtypesEnum tmp;
				// If parsing fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<TimingModeInstanceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tmp, this, "Dest")) {
					Dest = tmp;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
	}
}
