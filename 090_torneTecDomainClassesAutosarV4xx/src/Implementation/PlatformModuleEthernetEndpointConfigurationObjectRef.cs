using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element is part of the manifest and specifies an APtec PlatformModuleEndpointConfiguration in System::OS::OsApplication::SharedPlatformObjects of another application that can be accessed by this application.
	/// </summary>
	[Serializable]
	public class PlatformModuleEthernetEndpointConfigurationObjectRef : AutosarObjectRef, IPlatformModuleEthernetEndpointConfigurationObjectRef
	{
		#region component fields

		/// <summary>
		/// Used data for implementation of property Dest
		/// </summary>
		private PlatformModuleEthernetEndpointConfigurationSubtypesEnum _dest;
		/// <summary>
		/// Used data for implementation of property BlueprintValue
		/// </summary>
		private string _blueprintValue;
		/// <summary>
		/// Built lazily on the first read of TypeDescriptor and shared by every instance of this
		/// class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region constructor(s) / destructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public PlatformModuleEthernetEndpointConfigurationObjectRef() : base()
		{
		}

		/// <summary>
		/// Constructor that assigns the object to a parent AUTOSAR element.
		/// </summary>
		public PlatformModuleEthernetEndpointConfigurationObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region simple component handling

		/// <summary>
		/// This attribute defines the subtype of the supported PlatformModule endpoint configuration element.
		/// </summary>
		public PlatformModuleEthernetEndpointConfigurationSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}
			set
			{
				this._dest = value;
			}
		}

		/// <summary>
		/// This attribute specifies a value that shall be manually mapped to the concrete PlatformModuleEndpointConfiguration. Valid values are unspecified by AUTOSAR up to now.
		/// </summary>
		public string BlueprintValue
		{
			get
			{
				return this._blueprintValue;
			}
			set
			{
				this._blueprintValue = value;
			}
		}

		#endregion

		#region implementation of IRef interface

		/// <summary>
		/// Returns referrable object this reference points to.
		/// </summary>
		public IPlatformModuleEndpointConfiguration Target
		{
			get
			{
				// A target is reported only while Dest names the endpoint configuration subtype;
				// with any other Dest the getter returns null even if a referrable object is
				// stored.
				if (this.Dest == PlatformModuleEthernetEndpointConfigurationSubtypesEnum.PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION)
				{
					return this.TargetAsReferrable as IPlatformModuleEndpointConfiguration;
				}
				return null;
			}
			set
			{
				// The cast throws if the value does not also implement IAutosarReferrableObject; a
				// null value passes the cast and is stored as null.
				this.TargetAsReferrable = (IAutosarReferrableObject)value;
				// Dest is forced to the endpoint configuration subtype so that the getter returns
				// the value just set.
				this.Dest = PlatformModuleEthernetEndpointConfigurationSubtypesEnum.PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION;
			}
		}

		#endregion

		#region accept visitor

		/// <summary>
		/// Invokes visitor.Visit(this) ...
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion

		/// <summary>
		/// Not locked, so two threads reading it at first use can each build a descriptor and the
		/// last one stored wins.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor == null)
				{
					PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor = new TypeDescriptor(typeof(PlatformModuleEthernetEndpointConfigurationObjectRef));
					PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor.XsdName = "PlatformModuleEthernetEndpointConfigurationObjectRef";
					PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor.QualifiedName = "PlatformModuleEthernetEndpointConfigurationObjectRef";
					PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor.LifeCycleStatus = "valid";
					// The realized interfaces and property descriptors are added once, on the
					// first read only; later reads return the same object unchanged.
					PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationObjectRefHelper.TypeDescriptor);
					PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor.PropertyDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return PlatformModuleEthernetEndpointConfigurationObjectRef._typeDescriptor;
			}
		}

		#region reflection mechanism

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">The flag signals if the property was found.</param>
		/// <returns>The value of the property or null if not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so a base property with the same name hides the cases
			// below.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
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
			// Reset so that callers see false for names that neither the base class nor this class
			// knows.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>Value signals if the property was found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Dest":
					// The unboxing cast throws for null or for a value of any other type; only
					// this enum type is accepted.
					this.Dest = (PlatformModuleEthernetEndpointConfigurationSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					// A non-string value is stored as null and still reports the property as
					// found.
					this.BlueprintValue = value as String;
					return true;
			}
			return false;
		}

		#endregion

		#region xml format

		/// <summary>
		/// Writes the attributes of the current object to XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum member names use underscores while the XML form uses hyphens, so each "_"
			// becomes "-".
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null blueprint value leaves the attribute out, whereas DEST is always written.
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the attributes of the current object from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute; only the attribute the reader is positioned on is
			// handled.
			if (xmlReader.LocalName == "DEST")
			{
				PlatformModuleEthernetEndpointConfigurationSubtypesEnum destParsed;
				// Hyphens are turned back into underscores to match the enum member names. If
				// parsing fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<PlatformModuleEthernetEndpointConfigurationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destParsed, this, "Dest"))
				{
					this.Dest = destParsed;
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
