/*
 * Refers to a switch flow metering entry by pairing the inherited referrable target with a Dest
 * kind and an optional blueprint value. Target yields the referenced entry only while Dest is
 * SWITCH_FLOW_METERING_ENTRY, and assigning Target sets Dest to that kind. The XML code maps Dest
 * and BlueprintValue to the DEST and BLUEPRINT-VALUE attributes. Enum underscores are written as
 * hyphens and turned back on reading.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SwitchFlowMeteringEntryObjectRef : AutosarObjectRef, ISwitchFlowMeteringEntryObjectRef
	{
		public SwitchFlowMeteringEntryObjectRef()
		{
		}
		public SwitchFlowMeteringEntryObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public SwitchFlowMeteringEntrySubtypesEnum Dest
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
		/// <summary>
		/// Returns null when Dest names another kind, even if a target is stored. The as cast also
		/// gives null if the stored target is not an ISwitchFlowMeteringEntry.
		/// </summary>
		public ISwitchFlowMeteringEntry Target
		{
			get
			{
				if (Dest == SwitchFlowMeteringEntrySubtypesEnum.SWITCH_FLOW_METERING_ENTRY)
				{
					return TargetAsReferrable as ISwitchFlowMeteringEntry;
				}

				return null;
			}
			set
			{
				TargetAsReferrable = value;
				Dest = SwitchFlowMeteringEntrySubtypesEnum.SWITCH_FLOW_METERING_ENTRY;
				return;
			}
		}
		/// <summary>
		/// A reference is a leaf for visitors: it is visited itself but neither descends nor
		/// changes CurrentLevel. A deleted reference is skipped.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SwitchFlowMeteringEntryObjectRef));
					_typeDescriptor.XsdName = "SwitchFlowMeteringEntryObjectRef";
					_typeDescriptor.QualifiedName = "SwitchFlowMeteringEntryObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchFlowMeteringEntryObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchFlowMeteringEntryObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}

				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Base names win. Dest is returned boxed, and any name not known here leaves found false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "Dest")
			{
				found = true;
				return Dest;
			}
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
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

			// Unboxes value as the enum, so null or a value of an unrelated type throws an
			// exception.
			if (propertyName == "Dest")
			{
				Dest = (SwitchFlowMeteringEntrySubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}

			return false;
		}
		/// <summary>
		/// DEST is always written, even when Dest still holds its default. BLUEPRINT-VALUE is
		/// written only when it is not null.
		/// </summary>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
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
		/// Handles the attribute the reader is positioned on, after the base has had its turn;
		/// names other than DEST and BLUEPRINT-VALUE are ignored here. If the DEST text does not
		/// parse, Dest keeps its previous value.
		/// </summary>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				if (Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out SwitchFlowMeteringEntrySubtypesEnum destValue, this, "Dest"))
				{
					Dest = destValue;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		/// <summary>
		/// Kind of the referenced object. Target checks it before returning the stored target.
		/// </summary>
		private SwitchFlowMeteringEntrySubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;
	}
}
