/*
 * Represents a reference to an authentication-props element, with a Dest kind and an optional
 * blueprint value alongside the target that the base class keeps. The Dest enum has a single
 * member, SECURE_COMMUNICATION_AUTHENTICATION_PROPS. Access by property name and the XML attribute
 * reader and writer defer to the base class first and handle only Dest and BlueprintValue
 * themselves.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public enum SecureCommunicationAuthenticationPropsSubtypesEnum
	{
		SECURE_COMMUNICATION_AUTHENTICATION_PROPS, 
	};

	public class SecureCommunicationAuthenticationPropsObjectRef: AutosarObjectRef, ISecureCommunicationAuthenticationPropsObjectRef
	{
		#region construction 
		public SecureCommunicationAuthenticationPropsObjectRef() { }
		public SecureCommunicationAuthenticationPropsObjectRef(IAutosarObjectBase parent) : base(parent) { }
		#endregion
 
		#region members 
		/// <summary>
		/// Defaults to enum value 0, the first and only member, so a new reference already carries
		/// the one defined kind.
		/// </summary>
		private SecureCommunicationAuthenticationPropsSubtypesEnum _dest;
		private string _blueprintValue;
		#endregion
 
		#region properties 
		public SecureCommunicationAuthenticationPropsSubtypesEnum Dest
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

		public ISecureCommunicationAuthenticationProps Target
		{
			get
			{
				// Yields null when the base target is not an authentication-props element or when
				// Dest holds any other value.
				if(Dest == SecureCommunicationAuthenticationPropsSubtypesEnum.SECURE_COMMUNICATION_AUTHENTICATION_PROPS)
					return TargetAsReferrable as ISecureCommunicationAuthenticationProps;
				return null;
			}
			set
			{
				// Setting the target also forces Dest to the single kind, so the getter's check
				// passes for the value just stored.
				this.TargetAsReferrable = value as IAutosarReferrableObject;
				this.Dest = SecureCommunicationAuthenticationPropsSubtypesEnum.SECURE_COMMUNICATION_AUTHENTICATION_PROPS;
			}
}

		#endregion
 
		#region Visitor 
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Only the reference itself is visited. It passes nothing further down and leaves
			// CurrentLevel unchanged.
			if (this.IsDeleted) return;
			visitor.Visit(this, role);
		}
		#endregion
 
		#region TypeDescriptor 
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SecureCommunicationAuthenticationPropsObjectRef));
					_typeDescriptor.XsdName = "SecureCommunicationAuthenticationPropsObjectRef";
					_typeDescriptor.QualifiedName = "SecureCommunicationAuthenticationPropsObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Interface list
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureCommunicationAuthenticationPropsObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Property list
					_typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationAuthenticationPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

				}
				return _typeDescriptor;
			} 
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return SecureCommunicationAuthenticationPropsObjectRef.TypeDescriptor;
		}
		#endregion
 
		#region method's overrides 
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return result;

			if(propertyName == "Dest")
			{
				found = true;
				return Dest;
			}

			if(propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
				return true;

			if(propertyName == "Dest")
			{
				// This is an unboxing cast, so a value of another type throws InvalidCastException
				// and null throws NullReferenceException.
				Dest = (SecureCommunicationAuthenticationPropsSubtypesEnum)value;
				return true;
			}

			if(propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}

			return false;
		}

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// DEST is written even when it was never set. For example,
			// SECURE_COMMUNICATION_AUTHENTICATION_PROPS is written as
			// SECURE-COMMUNICATION-AUTHENTICATION-PROPS.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if(BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}

		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// Examines the attribute the reader is on. Each branch returns after handling it, and
			// any other name passes through without effect.
			if(xmlReader.LocalName == "DEST")
			{
				SecureCommunicationAuthenticationPropsSubtypesEnum parsedValue1;
				// Hyphens are turned back into underscores to undo the writer's mapping. If
				// parsing fails, Dest keeps its previous value.
				if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue1, this, "Dest"))
					Dest = parsedValue1;
				return ;
			}

			if(xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return ;
			}

		}
		#endregion
 
	}
}
