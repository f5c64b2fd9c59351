using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// a reference to a security event filter chain` element
	/// </summary>
	public class SecurityEventFilterChainObjectRef : AutosarObjectRef, ISecurityEventFilterChainObjectRef
	{
		#region Constructors

		/// <summary>
		/// A parameterless constructor.
		/// </summary>
		public SecurityEventFilterChainObjectRef()
			: base()
		{
		}

		/// <summary>
		/// A constructor which takes only a parent element as a parameter.
		/// </summary>
		/// <param name="parent">The parent element of this element.</param>
		public SecurityEventFilterChainObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region ISecurityEventFilterChainObjectRef Members


		#region implement property UnresolvedRef.Dest

		private SecurityEventFilterChainSubtypesEnum _dest;

		/// <summary>
		/// This attribute determines the subtype of the referenced object. 
		/// </summary>
		public SecurityEventFilterChainSubtypesEnum Dest
		{
			get => _dest;
			set => _dest = value;
		}


		#endregion

		#region implement property UnresolvedRef.BlueprintValue

		private string _blueprintValue;

		/// <summary>
		/// The value of this attribute contains the blueprint code. 
		/// </summary>
		public string BlueprintValue
		{
			get => _blueprintValue;
			set => _blueprintValue = value;
		}


		#endregion



		#region implement specific methods of interface SecurityEventFilterChainObjectRef

		/// <summary>
		/// Get or sets the associated SecurityEventFilterChain.
		/// </summary>
		public ISecurityEventFilterChain Target
		{
			// Returns null unless Dest marks the target as a SecurityEventFilterChain, even if a
			// target object is set.
			get => Dest == SecurityEventFilterChainSubtypesEnum.SECURITY_EVENT_FILTER_CHAIN ? TargetAsReferrable as ISecurityEventFilterChain : null;
			set
			{
				// Setting the target always forces Dest to the filter chain subtype.
				TargetAsReferrable = value as IAutosarReferrableObject;
				Dest = SecurityEventFilterChainSubtypesEnum.SECURITY_EVENT_FILTER_CHAIN;
			}
		}


		#endregion

		#endregion


		#region overridden methods of DesignElement

		/// <summary>
		/// Calls the corresponding method of the given visitor.
		/// </summary>
		/// <param name="visitor">The visitor that should be accepted.</param>
		/// <param name="role">The role of this object within its parent object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion

		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets a descriptor for this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SecurityEventFilterChainObjectRef));
						_typeDescriptor.XsdName = "SecurityEventFilterChainObjectRef";
						_typeDescriptor.QualifiedName = "SecurityEventFilterChainObjectRef";
						_typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
						_typeDescriptor.LifeCycleStatus = "valid";
						_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventFilterChainObjectRefHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
							_typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventFilterChainObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
							_typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets a descriptor for this element.
		/// </summary>
		/// <returns>A type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region reflective stuff
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object returnValue = base.GetPropertyValue( propertyName, ref found);
						if (found)
						{
							return returnValue;
						}
												else if (propertyName == "Dest")
				{
					found = true;
					return this.Dest;
				}
				else if (propertyName == "BlueprintValue")
				{
					found = true;
					return this.BlueprintValue;
				}
				found = false;
			return null;
		}
		public override bool SetPropertyValue( String propertyName, object value)
		{
			if( base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else 			if (propertyName== "Dest")
			{
				// The direct cast throws if the value is null or not of this enum type.
				this.Dest = (SecurityEventFilterChainSubtypesEnum)value;
				return true;
			}
			else if (propertyName == "BlueprintValue")
			{
				this.BlueprintValue = value as string;
				return true;
			}
			return false;
		}
		#endregion

		#region IXmlFormat Members
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML value uses hyphens; for example
			// SECURITY_EVENT_FILTER_CHAIN is written as SECURITY-EVENT-FILTER-CHAIN. DEST is
			// always written.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null BlueprintValue leaves out the BLUEPRINT-VALUE attribute entirely.
			if( this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		/// <summary>
		/// Reads the attributes which are owned by this element from the given xmlReader.
		/// </summary>
		/// <param name="xmlReader">The XmlReader from which the attributes should be read.</param>

		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// This is called with the reader on a single attribute. Hyphens are mapped back to
			// underscores before parsing, and if parsing fails Dest keeps its current value.
			if (xmlReader.LocalName == "DEST")
			{
				SecurityEventFilterChainSubtypesEnum destEnum;
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
					out destEnum, this, "Dest"))
				{
					this.Dest = destEnum;
				}
			}			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
			}			
		}

		#endregion	
	}
}
