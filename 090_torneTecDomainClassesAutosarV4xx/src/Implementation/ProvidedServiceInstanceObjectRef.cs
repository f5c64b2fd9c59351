using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// ProvidedServiceInstance <see cref="ProvidedServiceInstanceObjectRef"/>
	/// </summary>
	public class ProvidedServiceInstanceObjectRef : AutosarObjectRef, IProvidedServiceInstanceObjectRef
	{
		#region Construction/destruction

		/// <summary>
		/// Initializes a new instance of <see cref="ProvidedServiceInstanceObjectRef"/>.
		/// </summary>
		public ProvidedServiceInstanceObjectRef()
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="ProvidedServiceInstanceObjectRef"/> providing the parent element.
		/// </summary>
		/// <param name="parent">The parent <see cref="IAutosarObjectBase">reference</see>.</param>
		public ProvidedServiceInstanceObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Records which subtype the reference points to; Target only yields a value when this
		/// equals PROVIDED_SERVICE_INSTANCE.
		/// </summary>
		private ProvidedServiceInstanceSubtypesEnum _dest;

		/// <summary>
		/// Destination directive for the reference.
		/// </summary>
		public ProvidedServiceInstanceSubtypesEnum Dest
		{
			get { return _dest;  }
			set { _dest = value; }
		}

		string _blueprintValue;
		/// <summary>
		/// Provides the ability to store the literal string used to set the ECUC value when the reference includes stereotypes which allow a compound primitive value to be set.
		/// </summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}

		/// <summary>
		/// Returns the target as <see cref="IProvidedServiceInstance"/>.
		/// </summary>
		public IProvidedServiceInstance Target
		{
			// Returns null when Dest names any other subtype or when the resolved target is not an
			// IProvidedServiceInstance.
			get { return (Dest == ProvidedServiceInstanceSubtypesEnum.PROVIDED_SERVICE_INSTANCE) ? TargetAsReferrable as IProvidedServiceInstance : null; }
			set
			{
				// Setting the target also forces Dest, so a later read through Target matches what
				// was set.
				TargetAsReferrable = value;
				Dest = ProvidedServiceInstanceSubtypesEnum.PROVIDED_SERVICE_INSTANCE;
			}
		}

		#endregion // Properties

		#region Methods

		/// <inheritdoc/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely and never reach the visitor.
			if (IsDeleted)
				return;
			visitor.Visit<ProvidedServiceInstanceObjectRef>(this, role);
		}

		#endregion // Methods


		#region Reflection Metadata

		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets the TypeDescriptor providing metadata for <see cref="ProvidedServiceInstanceObjectRef"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy build with no lock; concurrent first calls may each build a descriptor and
				// the last one assigned wins.
				if (_typeDescriptor == null)
				{
					var td = new TypeDescriptor(typeof(ProvidedServiceInstanceObjectRef));
					// The field is assigned before the descriptor is filled in, so a lookup that
					// comes back here during setup gets this instance rather than building it
					// again.
					_typeDescriptor = td;
					td.XsdName = "ProvidedServiceInstanceObjectRef";
					td.QualifiedName = "ProvidedServiceInstanceObjectRef";
					td.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					td.LifeCycleStatus = "valid";
					td.RealizedInterfaceDescriptors.Add(IProvidedServiceInstanceObjectRefHelper.TypeDescriptor);
					td.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					td.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					td.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					td.PropertyDescriptors.Add(IProvidedServiceInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					td.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

				}
				return _typeDescriptor;
			}
		}

		/// <inheritdoc/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property value for the given <see href="propertyName">property</see>.
		/// </summary>
		/// <param name="propertyName">The name of the property to get the value.</param>
		/// <param name="found">The result of the operation. If the result is true the property value could be retrieved successfully.</param>
		/// <returns>The value of the given <see href="propertyName">property</see>.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take priority; a name the base class knows never reaches the switch
			// below.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;

			switch (propertyName)
			{
				case "Dest":
					found = true; return Dest;
				case "BlueprintValue":
					found = true; return BlueprintValue;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property value for the given <see href="propertyName">property</see>.
		/// </summary>
		/// <param name="propertyName">The name of property to set the value.</param>
		/// <param name="value">The new property value.</param>
		/// <returns>true if the property value could be set successfully, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			switch (propertyName)
			{
				case "Dest":
					// The cast throws when value is not this enum type, including null.
					Dest = (ProvidedServiceInstanceSubtypesEnum)value;
					return true;

				case "BlueprintValue":
					// A non-string value is stored as null rather than rejected.
					BlueprintValue = value as string;
					return true;
			}
			return false;
		}
		#endregion // Reflection Metadata

		#region xml item read/write

		/// <summary>
		/// Writes the attribute members to the given XmlWriter as defined in the AUTOSAR xml schema.
		/// </summary>
		/// <param name="xmlWriter">The destination <see cref="XmlWriter"/>.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			// Write base class attributes always first
			base.WriteAttributesAsXml(xmlWriter);

			// DEST 
			xmlWriter.WriteStartAttribute("DEST"); // no namespace
			// Enum names use underscores while the XML uses hyphens, e.g.
			// PROVIDED_SERVICE_INSTANCE is written as PROVIDED-SERVICE-INSTANCE.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// BLUEPRINT-VALUE 
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE"); // no namespace
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

	

		/// <summary>
		/// Reads the current attribute of the given XmlReader as defined in the AUTOSAR xml schema.
		/// </summary>
		/// <param name="xmlReader">The source <see cref="XmlReader"/>.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			// Read base class attributes 
			base.ReadAttributesFromXml(xmlReader);

			// Read the current attribute if it's DEST
			if (xmlReader.LocalName == ("DEST"))
			{
				// Reverses the hyphen mapping used on write; when parsing fails Dest keeps its
				// previous value.
				if (XmlFormatUtilities.TryParseEnum<ProvidedServiceInstanceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var value, this, "Dest"))
					Dest = value;

				return;
			}

			// Read the current attribute if it's BLUEPRINT-VALUE
			if (xmlReader.LocalName == ("BLUEPRINT-VALUE"))
			{
				// Stored as read, with no conversion.
				BlueprintValue = xmlReader.ReadContentAsString();

				return;
			}
		}
	
		#endregion // XML item read/write
	}
}
