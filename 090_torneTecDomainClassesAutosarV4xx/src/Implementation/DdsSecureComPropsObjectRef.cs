/*
 * Typed reference to a DdsSecureComProps element: it keeps a subtype tag in Dest and an optional
 * blueprint value alongside the target held by the base reference class. Target resolves only when
 * Dest names DdsSecureComProps, and setting Target also sets that tag. Both fields are listed in
 * the type descriptor, reachable by name through reflective get/set, and stored as the DEST and
 * BLUEPRINT-VALUE XML attributes.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DdsSecureComPropsObjectRef : AutosarObjectRef, IDdsSecureComPropsObjectRef
	{
		/// <summary>
		/// Holds the enum's default value until it is set by Target, by the reflective setter or by
		/// the DEST attribute.
		/// </summary>
		private DdsSecureComPropsSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;

		public DdsSecureComPropsObjectRef()
		{
		}

		public DdsSecureComPropsObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
			
		}
			

		#region Implementation of IDdsSecureComPropsObjectRef

		public DdsSecureComPropsSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}
		public IDdsSecureComProps Target
		{
			get
			{
				// Any other Dest value hides the target even if the base class has one, and a
				// target of another type also gives null through the as-cast.
				if (Dest == DdsSecureComPropsSubtypesEnum.DDS_SECURE_COM_PROPS)
				{
					return TargetAsReferrable as IDdsSecureComProps;
				}
				return null;
			}
			set
			{
				// The cast throws for a value that is not an IAutosarReferrableObject; null passes
				// through and still sets Dest.
				base.TargetAsReferrable = (IAutosarReferrableObject)value;
				Dest = DdsSecureComPropsSubtypesEnum.DDS_SECURE_COM_PROPS;
			}
		}
		#endregion

		#region implementation of IRef

		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}
		#endregion

		/// <summary>
		/// References are leaves: the visitor sees this node, and no depth change or child visits
		/// follow.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		#region Overrides of AutosarObjectRef

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DdsSecureComPropsObjectRef));
					_typeDescriptor.XsdName = "DdsSecureComPropsObjectRef";
					_typeDescriptor.QualifiedName = "DdsSecureComPropsObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
		
		
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsSecureComPropsObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDdsSecureComPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
			object result = base.GetPropertyValue (propertyName, ref found);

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

			if (propertyName == "Dest")
			{
				// Unboxing throws for null, so a value must always be supplied.
				Dest = (DdsSecureComPropsSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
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
			// Enum names use underscores where XML uses hyphens, so DDS_SECURE_COM_PROPS is
			// written as DDS-SECURE-COM-PROPS; DEST is written even when Dest was never set.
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
		/// Expects the reader to be on an attribute whose LocalName selects the field to fill;
		/// other attributes are ignored here.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				DdsSecureComPropsSubtypesEnum temp;
				// Hyphens are turned back into underscores before parsing; if TryParseEnum fails,
				// Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out temp, this, "Dest"))
				{
					Dest = temp;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
				
		}
		#endregion
	}
}
