namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Linq;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Reference to an specific instance of an EthernetPhysicalChannel indirect aggregation.
	/// </summary>
	public partial class EthernetPhysicalChannelObjectRef
		: AutosarObjectRef, IEthernetPhysicalChannelObjectRef
	{
		#region Fields

		/// <summary>
		/// Defaults to the first member of the enumeration until set or read from XML, and is
		/// always written as the DEST attribute.
		/// </summary>
		private EthernetPhysicalChannelSubtypesEnum _dest;
		private string _blueprintValue;

		#endregion

		#region Constructors

		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EthernetPhysicalChannelObjectRef()
			: base()
		{
		}

		/// <summary>
		/// Constructor with parent element and given member settings.
		/// </summary>
		/// <param name="parent">The parent element of the object (if any).</param>
		public EthernetPhysicalChannelObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region IEthernetPhysicalChannelObjectRef members

		/// <summary>
		/// Destination entity type of a package prefixed reference.
		/// The destination entity type is the entity type at the end of the reference and is used with "ref" containers. The value shall be one of the literals of the enumeration ReferenceChainSubset. If the referenced entity is an AUTOSAR Entity, the name of that AUTOSAR Entity shall be used. The value shall not be the name of a shortName Fragment type.
		/// </summary>
		/// <returns>The value of the EthernetPhysicalChannelObjRef.Dest.</returns>
		public EthernetPhysicalChannelSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		/// <summary>
		/// A human readable text for additional describing the content of the attribute value. This attribute can be used to clarify the use of the attribute value. Since the value of the attribute might be meaningful only when applied in a certain context. Consequently , a justification for the value may be provided using this attribute.
		/// </summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}

		/// <summary>
		/// The target of the EthernetPhysicalChannelObjectRef.
		/// </summary>
		public IEthernetPhysicalChannel Target
		{
			get
			{
				// Target is only reported when Dest names this subtype; a reference whose Dest
				// names any other subtype yields null even if a referrable target is set.
				if (Dest == EthernetPhysicalChannelSubtypesEnum.ETHERNET_PHYSICAL_CHANNEL)
				{
					return TargetAsReferrable as IEthernetPhysicalChannel;
				}
				return null;
			}
			set
			{
				// The target is stored before Dest is switched, so the getter sees a matching Dest
				// and returns the same object that was just assigned.
				TargetAsReferrable = value;
				Dest = EthernetPhysicalChannelSubtypesEnum.ETHERNET_PHYSICAL_CHANNEL;
			}
		}

		#endregion

		#region IAutosarObject implementation

		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role of the visited object in the visitor pattern.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			visitor.Visit(this, role);
		}

		#endregion

		#region TypeDescriptor

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The type descriptor instance the AutosarDataTypes.AR4xx.NET.EthernetPhysicalChannelObjectRef.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and then shared by all instances; the check is not
				// locked, so two threads arriving together may each build one and the last
				// assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EthernetPhysicalChannelObjectRef));
					_typeDescriptor.XsdName = "EthernetPhysicalChannelObjectRef";
					_typeDescriptor.QualifiedName = "EthernetPhysicalChannelObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Only Dest and BlueprintValue are listed here; inherited properties come
					// through BaseTypeDescriptor.
					_typeDescriptor.PropertyDescriptors.Add(IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor of this instance.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Reads the value of the member property with the specified name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>The value of the given member property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance, so a base property with the same name shadows
			// the cases below.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
			switch (propertyName)
			{
				case "Dest":
					found = true;
					return Dest;
				case "BlueprintValue":
					found = true;
					return BlueprintValue;
			}
			// Resets found so a caller sees false even when the base lookup left it unchanged.
			found = false;
			return null;
		}

		/// <summary>
		/// Writes the value of the member property with the specified name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The new value for the given member property.</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			switch (propertyName)
			{
				case "Dest":
					// A direct cast, so a value that is not this enumeration type throws
					// InvalidCastException rather than returning false.
					Dest = (EthernetPhysicalChannelSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					// A non-string value becomes null, which later drops the BLUEPRINT-VALUE
					// attribute on write.
					BlueprintValue = value as string;
					return true;
				default:
					return false;
			}
		}

		#endregion

		#region AutosarObject implementations

		/// <summary>
		///  Writes the object attributes of the current element as XML.
		/// </summary>
		/// <param name="xmlWriter">The selected XmlWriter instance to be written to.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enumeration names use underscores while the XML uses hyphens, for example
			// ETHERNET_PHYSICAL_CHANNEL is written as ETHERNET-PHYSICAL-CHANNEL.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null value writes no attribute, while an empty string still writes an empty
			// attribute.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the object attributes of the current element from XML.
		/// </summary>
		/// <param name="xmlReader">The selected XmlReader instance to be read from.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute; the reader is positioned on the attribute whose LocalName
			// selects the case, and unknown names are ignored.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					EthernetPhysicalChannelSubtypesEnum dest;
					// Hyphens are turned back into underscores to reverse the writing step; if
					// parsing fails Dest keeps its previous value.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
					{
						Dest = dest;
					}
					break;
				case "BLUEPRINT-VALUE":
					BlueprintValue = xmlReader.ReadContentAsString();
					break;
			}
		}
    

		#endregion
    } // EthernetPhysicalChannelObjectRef
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
