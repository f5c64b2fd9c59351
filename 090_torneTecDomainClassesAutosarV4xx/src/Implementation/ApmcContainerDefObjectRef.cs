/*
 * Models a reference to a container definition: Dest records the kind of container, and an
 * optional blueprint value is kept beside it. Setting Target stores the object through the base
 * class's referrable target and then picks Dest from the object's interface. Reading Target
 * returns the stored object only when Dest names one of the known kinds. Dest and BlueprintValue
 * can also be read and set by name, and they are written to and read from XML attributes, with the
 * enum name's underscores spelled as hyphens. A shared type descriptor, built on first use,
 * describes the base type, the realized interfaces and these two properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Runtime.InteropServices;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class ApmcContainerDefObjectRef: AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IApmcContainerDefObjectRef, IAutosarObjectRef
	{
		/// <summary>
		/// Kind of the referenced container. It is written by Target's setter or by the DEST
		/// attribute, and Target's getter checks it to decide whether to return anything.
		/// </summary>
		ApmcContainerDefSubtypesEnum _dest;
		/// <summary>
		/// Optional text kept with the reference; when null, the BLUEPRINT-VALUE attribute is left
		/// out of the XML output.
		/// </summary>
		string _blueprintValue;
		/// <summary>
		/// Shared by all instances; it is built on the first read of TypeDescriptor and reused
		/// afterwards.
		/// </summary>
		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		public ApmcContainerDefObjectRef()
		{
		}
		
		public ApmcContainerDefObjectRef(IAutosarObjectBase parent): base(parent)
		{
		}
		
		public ApmcContainerDefSubtypesEnum Dest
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
		/// Each of the three known Dest values returns the same base target, so Dest acts only as a
		/// gate and any other value gives null. The final as-cast also gives null when the stored
		/// object does not implement IApmcContainerDef.
		/// </summary>
		public IApmcContainerDef Target
		{
			get
			{
				object target = default(object);
				if (Dest == ApmcContainerDefSubtypesEnum.APMC_CHOICE_CONTAINER_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerDefSubtypesEnum.APMC_PARAM_CONF_CONTAINER_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerDefSubtypesEnum.APMC_CONTAINER_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else
				{
					target = null;
				}
				return target as IApmcContainerDef;
			}
			set
			{
				// The object is stored first, and Dest is then derived from the same value, so the
				// two stay in step.
				base.TargetAsReferrable = ((IAutosarReferrableObject)(value));
				// The checks run in order and the first matching interface wins: an object
				// implementing both IApmcChoiceContainerDef and IApmcParamConfContainerDef gets
				// APMC_CHOICE_CONTAINER_DEF. Any other non-null object falls back to
				// APMC_CONTAINER_DEF. A null value assigns nothing, so Dest keeps its previous
				// kind.
				if (value is IApmcChoiceContainerDef)
				{
					Dest = ApmcContainerDefSubtypesEnum.APMC_CHOICE_CONTAINER_DEF;
				}
				else if (value is IApmcParamConfContainerDef)
				{
					Dest = ApmcContainerDefSubtypesEnum.APMC_PARAM_CONF_CONTAINER_DEF;
				}
				else if (value != null)
				{
					Dest = ApmcContainerDefSubtypesEnum.APMC_CONTAINER_DEF;
				}
				else
				{
					if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
				}
			}
		}
		
		/// <summary>
		/// Typed view over Target that returns null when the target is of another kind. Assigning
		/// goes through Target, so Dest is updated too.
		/// </summary>
		public IApmcChoiceContainerDef TargetAsApmcChoiceContainerDef
		{
			get
			{
				return Target as IApmcChoiceContainerDef;
			}
			set
			{
				Target = value;
			}
		}
		
		public IApmcParamConfContainerDef TargetAsApmcParamConfContainerDef
		{
			get
			{
				return Target as IApmcParamConfContainerDef;
			}
			set
			{
				Target = value;
			}
		}
		
		/// <summary>
		/// Deleted references return before the visitor is called, so visitors never see them.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		
		/// <summary>
		/// Built once on first access and then cached. The base descriptor comes from
		/// AutosarObjectRef and four realized interface descriptors are added. The Dest and
		/// BlueprintValue property descriptors are taken by name from the interface helpers'
		/// descriptors rather than created here.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor typeDescriptorl = new TypeDescriptor(typeof(ApmcContainerDefObjectRef));
					typeDescriptorl.XsdName = "ApmcContainerDefObjectRef";
					typeDescriptorl.QualifiedName = "ApmcContainerDefObjectRef";
					typeDescriptorl.Description = "Object reference class. Valid target types are:     ApmcChoiceContainerDef     ApmcParamConfContainerDef";
					typeDescriptorl.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					typeDescriptorl.LifeCycleStatus = "valid";
					typeDescriptorl.RealizedInterfaceDescriptors.Add(IApmcContainerDefObjectRefHelper.TypeDescriptor);
					typeDescriptorl.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					typeDescriptorl.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					typeDescriptorl.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					typeDescriptorl.PropertyDescriptors.Add(IApmcContainerDefObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					typeDescriptorl.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
					_typeDescriptor = typeDescriptorl;
				}
				return _typeDescriptor;
			}
		}
		
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Base class names are tried first and win on a clash. Dest and BlueprintValue are checked
		/// only when the base reports not found, and any other name sets found to false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object r = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return r;
			}
			switch (propertyName)
			{
				case "Dest":
				found = true;
				return Dest;
				case "BlueprintValue":
				found = true;
				return BlueprintValue;
				default:
				found = false;
				return null;
			}
		}
		
		/// <summary>
		/// Uses the same order as GetPropertyValue and returns false for a name neither level
		/// knows. Dest is unboxed straight to the enum type, and a BlueprintValue that is not a
		/// string is stored as null.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Dest":
				Dest = (ApmcContainerDefSubtypesEnum)value;
				return true;
				case "BlueprintValue":
				BlueprintValue = value as string;
				return true;
				default:
				return false;
			}
		}
		
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			{
				// DEST is always written, using whatever Dest holds, with underscores turned into
				// hyphens; for example, APMC_PARAM_CONF_CONTAINER_DEF becomes
				// APMC-PARAM-CONF-CONTAINER-DEF.
				xmlWriter.WriteStartAttribute("DEST");
				xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		
		/// <summary>
		/// Handles the reader's current attribute, chosen by its local name. Names other than DEST
		/// and BLUEPRINT-VALUE get nothing beyond the base call.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			switch (xmlReader.LocalName)
			{
				case "DEST":
				{
					ApmcContainerDefSubtypesEnum v;
					// Hyphens are turned back into underscores, reversing WriteAttributesAsXml. If
					// the text does not parse, Dest keeps its current value.
					if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<ApmcContainerDefSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out v, this, "Dest"))
					{
						Dest = v;
					}
					return ;
				}
				case "BLUEPRINT-VALUE":
				BlueprintValue = xmlReader.ReadContentAsString();
				return ;
			}
		}
	}
}
