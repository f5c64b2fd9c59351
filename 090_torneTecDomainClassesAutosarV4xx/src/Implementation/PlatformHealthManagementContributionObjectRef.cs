using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using IPlatformHealthManagementContributionObjectRefHelper = torneTec.DomainClasses.Autosar.V4xx.Implementation.IPlatformHealthManagementContributionObjectRefHelper;
using IRefHelper = torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper;

using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
using IAutosarObjectRefHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Typed reference to a platform health contribution; Dest records the kind of target and is
	/// written as the DEST attribute.
	/// </summary>
	public class PlatformHealthManagementContributionObjectRef : AutosarObjectRef, IPlatformHealthManagementContributionObjectRef
	{
		/// <summary>
		/// Initializes a new instance of the PlatformHealthManagementContributionObjectRef class.
		/// </summary>
		public PlatformHealthManagementContributionObjectRef()
		: base()
		{
		}

		/// <summary>
		/// Internal constructor (for inheritance purposes), initializes a new instance of the PlatformHealthManagementContributionObjectRef class.
		/// </summary>
		public PlatformHealthManagementContributionObjectRef(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		private PlatformHealthManagementContributionSubtypesEnum _dest;

		/// <summary>
		/// Gets or sets PlatformHealthManagementContributionSubtypesEnum.
		/// </summary>
		public PlatformHealthManagementContributionSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		private string _blueprintValue;

		/// <summary>
		/// Gets or sets String.
		/// The default value is null.
		/// </summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}

		/// <summary>
		/// Gets or sets IPlatformHealthManagementContribution.
		/// </summary>
		public IPlatformHealthManagementContribution Target
		{
			// The target is returned only while Dest names the contribution kind; any other Dest
			// value yields null even when a referrable is stored.
			get { return Dest == PlatformHealthManagementContributionSubtypesEnum.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION ? this.TargetAsReferrable as IPlatformHealthManagementContribution : null; }
			set 
			{ 
				this.TargetAsReferrable = value;
				// Setting the target always resets Dest to the contribution kind, including when
				// the value assigned is null.
				Dest = PlatformHealthManagementContributionSubtypesEnum.PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION;
			}
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are not visited.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}
	
		private static ITypeDescriptor _typeDescriptor;
		
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access; two threads arriving together
				// could each build one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(PlatformHealthManagementContributionObjectRef));
					_typeDescriptor.XsdName = "PlatformHealthManagementContributionObjectRef";
					_typeDescriptor.QualifiedName = "PlatformHealthManagementContributionObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformHealthManagementContributionObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Dest and BlueprintValue are taken from the interface descriptors, so their
					// property names have to match the switch cases below.
					_typeDescriptor.PropertyDescriptors.Add(IPlatformHealthManagementContributionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"] );
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"] );
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Retrieves the type descriptor.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
			
		/// <summary>
		/// Gets the value of the elements property with the specified in the parameter name .
		/// </summary>
		/// <param name="propertyName">The name of the property which value is needed to be obtained.</param>
		/// <param name="found">True if the property exists.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are checked first, so a base property with the same name would hide
			// these.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;

			switch (propertyName)
			{
				case "Dest":
					found = true;
					return this.Dest;
				case "BlueprintValue":
					found = true;
					return this.BlueprintValue;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the elements property with the specified in the parameter name.
		/// </summary>
		/// <param name="propertyName">The name of the property which value is needed to be set.</param>
		/// <param name="value">The new value of the specified property.</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			switch (propertyName)
			{
				case "Dest":
					// The cast throws if the value is not this enum type; a boxed null throws as
					// well.
					this.Dest = (PlatformHealthManagementContributionSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					// A value that is not a string is stored as null instead of throwing.
					this.BlueprintValue = value as string;
					return true;
			}
			return false;
		}

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores and XML values use hyphens, so
			// PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION is written as
			// PLATFORM-HEALTH-MANAGEMENT-CONTRIBUTION. DEST is always written; BLUEPRINT-VALUE
			// only when it is not null.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (this.BlueprintValue != null) {
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		/// <summary>
		/// Called with the reader positioned on a single attribute; attributes with other names are
		/// left to the base class.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				PlatformHealthManagementContributionSubtypesEnum parsedPlatformHealthManagementContributionSubtypesEnum;
				// Hyphens are turned back into underscores before parsing; when parsing fails Dest
				// keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedPlatformHealthManagementContributionSubtypesEnum, this, "Dest"))
					this.Dest = parsedPlatformHealthManagementContributionSubtypesEnum;
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
	}	
}
