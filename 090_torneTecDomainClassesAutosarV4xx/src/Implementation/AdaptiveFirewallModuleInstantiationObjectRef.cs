using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region AdaptiveFirewallModuleInstantiationObjectRef
	/// <summary>
	/// A typed reference to an AdaptiveFirewallModuleInstantiation that stores the DEST subtype
	/// alongside its target.
	/// </summary>
	public class AdaptiveFirewallModuleInstantiationObjectRef : AutosarObjectRef, IAdaptiveFirewallModuleInstantiationObjectRef
	{
		#region Constructors

		/// <summary>
		/// Creates a new AdaptiveFirewallModuleInstantiationObjectRef instance.
		/// </summary>
		public AdaptiveFirewallModuleInstantiationObjectRef() { }
		
		/// <summary>
		/// Creates a new AdaptiveFirewallModuleInstantiationObjectRef instance.
		/// </summary>
		public AdaptiveFirewallModuleInstantiationObjectRef(IAutosarObjectBase parent) : base(parent) { }
		#endregion

		#region Properties
		private AdaptiveFirewallModuleInstantiationSubtypesEnum _dest;	
		/// <summary>
		/// This property sets or returns the value of the Dest property.
		/// </summary>
		public AdaptiveFirewallModuleInstantiationSubtypesEnum Dest	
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
		/// <summary>
		/// This property sets or returns the value of the BlueprintValue property.
		/// </summary>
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
		#endregion
		#region Target
		public IAdaptiveFirewallModuleInstantiation Target
		{
			get
			{
				// The target is returned only while Dest names this subtype, so for any other Dest
				// value it yields null even when a target is stored.
				if (Dest == AdaptiveFirewallModuleInstantiationSubtypesEnum.ADAPTIVE_FIREWALL_MODULE_INSTANTIATION)
					return TargetAsReferrable as IAdaptiveFirewallModuleInstantiation;
					
				return null;
			}
	
			set 
			{
				// Setting the target also resets Dest to this subtype, so a later read of Target
				// matches it again.
				TargetAsReferrable = value;
				Dest = AdaptiveFirewallModuleInstantiationSubtypesEnum.ADAPTIVE_FIREWALL_MODULE_INSTANTIATION;
			}
		}
		#endregion
		#region AcceptVisitor
		/// <summary>
		/// The accept method of the visitor.
		/// </summary>
		/// <param name="visitor"></param>
		/// <param name="role"></param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			
			visitor.Visit<AdaptiveFirewallModuleInstantiationObjectRef>(this, role);
		}
		#endregion
		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AdaptiveFirewallModuleInstantiationObjectRef));
					
					_typeDescriptor.XsdName = "AdaptiveFirewallModuleInstantiationObjectRef";
					_typeDescriptor.QualifiedName = "AdaptiveFirewallModuleInstantiationObjectRef";
					
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveFirewallModuleInstantiationObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IAdaptiveFirewallModuleInstantiationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return AdaptiveFirewallModuleInstantiationObjectRef.TypeDescriptor;
		}
		#endregion
		
		#region GetPropertyValue
		/// <summary>
		/// This method returns a named property of the class.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object retValue;
			retValue = base.GetPropertyValue( propertyName, ref found );
			if( found )
				return retValue;
			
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
		
		#endregion
		
		#region SetPropertyValue
		/// <summary>
		/// This method sets a named property of the class.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class resolves the "standard" properties as names. In any case there is nothing
			// to resolve in the subclass which isn't in the superclass. So return here if the base
			// call succeeded.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			
			if (propertyName == "Dest")
			{
				// Direct cast: a value that is not this enum type, or is null, throws
				// InvalidCastException or NullReferenceException.
				Dest = (AdaptiveFirewallModuleInstantiationSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A value that is not a string becomes null, and that clears BLUEPRINT-VALUE from
				// the written output.
				BlueprintValue = value as string;
				return true;
			}
			
			return false;
		}
		#endregion

		#region WriteAsXml
		#region Attributes
		/// <summary>
		/// This method writes the attributes.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written. Underscores in the enum name become hyphens, so
			// ADAPTIVE_FIREWALL_MODULE_INSTANTIATION is written as
			// ADAPTIVE-FIREWALL-MODULE-INSTANTIATION; the reader undoes this.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		#endregion
		#endregion

		#region Read from XML
		#region Attributes
		/// <summary>
		/// Runs once per attribute, with the reader placed on that attribute; names it does not
		/// know are left to the base class.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Read all attributes
			if (xmlReader.LocalName == "DEST")
			{
				AdaptiveFirewallModuleInstantiationSubtypesEnum enumValue;
				// Hyphens are turned back into underscores before parsing; if the parse fails,
				// Dest keeps its current value and the failure is passed to the utility along with
				// this object and "Dest".
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
					Dest = enumValue;
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue =  xmlReader.ReadContentAsString();
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
