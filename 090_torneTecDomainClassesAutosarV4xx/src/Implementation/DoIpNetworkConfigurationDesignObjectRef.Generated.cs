namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	
	///
	/// <summary>
	/// This is the implementation of the domain class DoIpNetworkConfigurationDesignObjectRef.
	/// For more information see the description of <see cref="IDoIpNetworkConfigurationDesignObjectRef"/>.
	/// </summary>
	///
	public class DoIpNetworkConfigurationDesignObjectRef : AutosarObjectRef, IDoIpNetworkConfigurationDesignObjectRef
	{
		/// <summary>
		///   Standard constructor of an element
		/// </summary>
		public DoIpNetworkConfigurationDesignObjectRef()
		{
		}
		
		
		///
		///
		/// <summary>
		///   Parent constructor of an element
		/// </summary>
		/// <param name="parent"> The reference to the element parent </param>
		///
		public DoIpNetworkConfigurationDesignObjectRef(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		
		private DoIpNetworkConfigurationDesignSubtypesEnum _dest;
		///
		///
		/// <summary>
		/// <p>
		/// Defines the type of the referred target.
		/// </p>
		/// 
		/// <p>
		/// MIME type: application/x-autosar-dest
		/// </p>
		/// </summary>
		///
		public DoIpNetworkConfigurationDesignSubtypesEnum Dest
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
		
		private string _blueprintValue;
		///
		///
		/// <summary>
		/// <p>
		/// Refers to an element of a Blueprint that has been instantiated into this pool/table.
		/// </p>
		/// 
		/// <p>
		/// MIME type: application/x-name-token
		/// </p>
		/// </summary>
		///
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
		
		
		///
		///
		/// <summary>
		/// Specific property with a slightly different type inherited from member class
		/// </summary>
		///
		public IDoIpNetworkConfigurationDesign Target
		{
			get
			{
				// Target is only returned when Dest marks the design subtype; with any other Dest
				// value the getter yields null even if a referrable is stored.
				if (Dest == DoIpNetworkConfigurationDesignSubtypesEnum.DO_IP_NETWORK_CONFIGURATION_DESIGN)
				{
					return TargetAsReferrable as IDoIpNetworkConfigurationDesign;
				}
				return null;
			}
			set
			{
				// Setting Target always forces Dest to the design subtype, so assigning null still
				// leaves Dest set.
				TargetAsReferrable = value;
				Dest = DoIpNetworkConfigurationDesignSubtypesEnum.DO_IP_NETWORK_CONFIGURATION_DESIGN;
			}
		}
		
		///
		/// <summary>
		///   This method implements the general accept method of the IVisitable interface.
		///   It passes the supplied visitor to all leaves of the composition tree.
		/// </summary>
		/// <param name="visitor">The visitor</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			visitor.Visit(this, role);
		}
		
		///
		/// <summary>
		/// Holds the singleton meta-model of this class.
		/// </summary>
		///
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor is built lazily on first access without locking, so two
					// threads racing here may each build one and the last write wins.
					_typeDescriptor = new TypeDescriptor(typeof(DoIpNetworkConfigurationDesignObjectRef));
					_typeDescriptor.XsdName = "DoIpNetworkConfigurationDesignObjectRef";
					_typeDescriptor.QualifiedName = "DoIpNetworkConfigurationDesignObjectRef";
					// The base descriptor link lets inherited properties be resolved through
					// AutosarObjectRef.
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Interface descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpNetworkConfigurationDesignObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// Property descriptors
					_typeDescriptor.PropertyDescriptors.Add(IDoIpNetworkConfigurationDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		
		///
		/// <summary>
		/// Gets the singleton metamodel of this class.
		/// </summary>
		///
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		
		///
		///
		/// <summary>
		///   Dynamically tries to get a property with the given name
		///   <remarks>This function has only been made public for XML serialization purposes and
		///   should not be called by the user</remarks>
		/// </summary>
		/// <param name="propertyName">Name of the property to be obtained</param>
		/// <param name="found">Set to true if the property was found</param>
		/// <returns>The content of the property</returns>
		///
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// dynamic calls - no direct member access
			object value = base.GetPropertyValue(propertyName, ref found);
			// Base properties are tried first, so a base property with the same name would shadow
			// Dest or BlueprintValue.
			if (found)
			{
				return value;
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
			// Reset explicitly so callers see false even if the base left found in another state.
			found = false;
			return null;
		}
		
		///
		///
		/// <summary>
		///   Dynamically tries to set a property with the given name
		///   <remarks>This function has only been made public for XML serialization purposes and
		///   should not be called by the user</remarks>
		/// </summary>
		/// <param name="propertyName"> Name of the property to be set </param>
		/// <param name="value"> The value to which the property has to be set </param>
		/// <returns> True if the property has been successfully set</returns>
		///
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Dest")
			{
				// A direct cast, so a value that is not this enum type throws InvalidCastException
				// rather than returning false.
				Dest = (DoIpNetworkConfigurationDesignSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// Anything that is not a string becomes null instead of throwing.
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}
		
		///
		///
		/// <summary>
		///   Writes all attributes to an XML file
		///   <remarks>This function has only been made public for XML serialization purposes and
		///   should not be called by the user</remarks>
		/// </summary>
		/// <param name="xmlWriter"> The writer associated to the XML stream </param>
		///
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written because the enum always has a value, even the default one.
			if (true)
			{
				xmlWriter.WriteStartAttribute("DEST");
				// Enum member names use underscores while the XML uses hyphens, so
				// DO_IP_NETWORK_CONFIGURATION_DESIGN is written as
				// DO-IP-NETWORK-CONFIGURATION-DESIGN.
				xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}
			if (!(BlueprintValue == null))
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		
		///
		///
		/// <summary>
		///   Reads all attributes from an XML file
		///   <remarks>This function has only been made public for XML serialization purposes and
		///   should not be called by the user</remarks>
		/// </summary>
		/// <param name="xmlReader"> The reader associated with the current position in the XML stream.</param>
		///
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				DoIpNetworkConfigurationDesignSubtypesEnum enumValue;
				// This is the reverse of the write mapping; if parsing fails, Dest keeps its
				// previous value and TryParseEnum is passed this object and "Dest" for reporting.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
				{
					Dest = enumValue;
				}
				// Only one attribute is handled per call, with the reader positioned on that
				// attribute.
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		
		#region Static Fields
		
		private static ITypeDescriptor _typeDescriptor;
		
		#endregion
	}
}
