/*
 * Models a reference to a container element definition: Dest records the element's kind, and an
 * optional blueprint value is kept beside it. Assigning Target stores the object through the base
 * class's referrable target and picks Dest from the first interface the object implements, checked
 * in a fixed order. Reading Target returns the stored object only when Dest names one of the known
 * kinds. Thirteen typed properties narrow Target to a single interface and assign through it, so
 * Dest stays in step with the stored object. Dest and BlueprintValue can be read and set by name
 * and round-trip through XML attributes, with underscores spelled as hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Runtime.InteropServices;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class ApmcContainerElementDefObjectRef: AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IApmcContainerElementDefObjectRef, IAutosarObjectRef
	{
		/// <summary>
		/// Kind of the referenced element. It is written by Target's setter or by the DEST
		/// attribute, and Target's getter reads it to decide whether to return the stored object.
		/// </summary>
		ApmcContainerElementDefSubtypesEnum _dest;
		/// <summary>
		/// Optional text stored beside the reference; when null, no BLUEPRINT-VALUE attribute is
		/// written.
		/// </summary>
		string _blueprintValue;
		/// <summary>
		/// One descriptor shared by all instances, created on the first read of TypeDescriptor.
		/// </summary>
		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		public ApmcContainerElementDefObjectRef()
		{
		}
		
		public ApmcContainerElementDefObjectRef(IAutosarObjectBase parent): base(parent)
		{
		}
		
		public ApmcContainerElementDefSubtypesEnum Dest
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
		/// Each of the eighteen listed Dest values returns the same base target, so Dest acts only
		/// as a gate and an unlisted value gives null. The final as-cast also gives null when the
		/// stored object does not implement IApmcContainerElementDef, whatever Dest says.
		/// </summary>
		public IApmcContainerElementDef Target
		{
			get
			{
				object target = default(object);
				if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_BOOLEAN_PARAM_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_CHOICE_CONTAINER_REFERENCE_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_CONTAINER_REFERENCE_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_ENUMERATION_PARAM_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_FLOAT_PARAM_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_FOREIGN_REFERENCE_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_INSTANCE_REFERENCE_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_INTEGER_PARAM_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_STRING_PARAM_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_UPSTREAM_DOC_FOREIGN_REFERENCE_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_UPSTREAM_DOC_INSTANCE_REFERENCE_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_URI_FOREIGN_REFERENCE_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_URI_INSTANCE_REFERENCE_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_ABSTRACT_FOREIGN_REFERENCE_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_ABSTRACT_INSTANCE_REFERENCE_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_PARAMETER_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_REFERENCE_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else if (Dest == ApmcContainerElementDefSubtypesEnum.APMC_CONTAINER_ELEMENT_DEF)
				{
					target = base.TargetAsReferrable;
				}
				else
				{
					target = null;
				}
				return target as IApmcContainerElementDef;
			}
			set
			{
				// The object is stored first, and Dest is derived afterwards from the same value.
				base.TargetAsReferrable = ((IAutosarReferrableObject)(value));
				// Order matters because the first matching interface wins. An object implementing
				// both IApmcIntegerParamDef and IApmcParameterDef is tagged
				// APMC_INTEGER_PARAM_DEF, since the integer check comes earlier. Moving the
				// abstract, IApmcParameterDef or IApmcReferenceDef checks above the specific ones
				// would change the tag such objects receive.
				if (value is IApmcBooleanParamDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_BOOLEAN_PARAM_DEF;
				}
				else if (value is IApmcChoiceContainerReferenceDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_CHOICE_CONTAINER_REFERENCE_DEF;
				}
				else if (value is IApmcContainerReferenceDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_CONTAINER_REFERENCE_DEF;
				}
				else if (value is IApmcEnumerationParamDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_ENUMERATION_PARAM_DEF;
				}
				else if (value is IApmcFloatParamDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_FLOAT_PARAM_DEF;
				}
				else if (value is IApmcForeignReferenceDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_FOREIGN_REFERENCE_DEF;
				}
				else if (value is IApmcInstanceReferenceDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_INSTANCE_REFERENCE_DEF;
				}
				else if (value is IApmcIntegerParamDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_INTEGER_PARAM_DEF;
				}
				else if (value is IApmcStringParamDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_STRING_PARAM_DEF;
				}
				else if (value is IApmcUpstreamDocForeignReferenceDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_UPSTREAM_DOC_FOREIGN_REFERENCE_DEF;
				}
				else if (value is IApmcUpstreamDocInstanceReferenceDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_UPSTREAM_DOC_INSTANCE_REFERENCE_DEF;
				}
				else if (value is IApmcUriForeignReferenceDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_URI_FOREIGN_REFERENCE_DEF;
				}
				else if (value is IApmcUriInstanceReferenceDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_URI_INSTANCE_REFERENCE_DEF;
				}
				else if (value is IApmcAbstractForeignReferenceDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_ABSTRACT_FOREIGN_REFERENCE_DEF;
				}
				else if (value is IApmcAbstractInstanceReferenceDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_ABSTRACT_INSTANCE_REFERENCE_DEF;
				}
				else if (value is IApmcParameterDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_PARAMETER_DEF;
				}
				else if (value is IApmcReferenceDef)
				{
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_REFERENCE_DEF;
				}
				else if (value != null)
				{
					// Any other non-null object gets the generic kind. A null value reaches no
					// branch that assigns, so Dest keeps its previous kind.
					Dest = ApmcContainerElementDefSubtypesEnum.APMC_CONTAINER_ELEMENT_DEF;
				}
				else
				{
					if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
				}
			}
		}
		
		/// <summary>
		/// Narrows Target to a boolean definition and returns null when Dest or the stored object
		/// is of another kind. Assigning goes through Target, so Dest becomes
		/// APMC_BOOLEAN_PARAM_DEF.
		/// </summary>
		public IApmcBooleanParamDef TargetAsApmcBooleanParamDef
		{
			get
			{
				return Target as IApmcBooleanParamDef;
			}
			set
			{
				Target = value;
			}
		}
		
		/// <summary>
		/// An assigned object gets APMC_CHOICE_CONTAINER_REFERENCE_DEF only if it does not also
		/// implement IApmcBooleanParamDef, the one interface Target's setter checks earlier.
		/// </summary>
		public IApmcChoiceContainerReferenceDef TargetAsApmcChoiceContainerReferenceDef
		{
			get
			{
				return Target as IApmcChoiceContainerReferenceDef;
			}
			set
			{
				Target = value;
			}
		}
		
		public IApmcContainerReferenceDef TargetAsApmcContainerReferenceDef
		{
			get
			{
				return Target as IApmcContainerReferenceDef;
			}
			set
			{
				Target = value;
			}
		}
		
		public IApmcEnumerationParamDef TargetAsApmcEnumerationParamDef
		{
			get
			{
				return Target as IApmcEnumerationParamDef;
			}
			set
			{
				Target = value;
			}
		}
		
		/// <summary>
		/// Reads null when Dest is APMC_FLOAT_PARAM_DEF but the stored object lacks the float
		/// interface, because the value is cast twice: once to IApmcContainerElementDef in Target
		/// and once more here.
		/// </summary>
		public IApmcFloatParamDef TargetAsApmcFloatParamDef
		{
			get
			{
				return Target as IApmcFloatParamDef;
			}
			set
			{
				Target = value;
			}
		}
		
		public IApmcForeignReferenceDef TargetAsApmcForeignReferenceDef
		{
			get
			{
				return Target as IApmcForeignReferenceDef;
			}
			set
			{
				Target = value;
			}
		}
		
		public IApmcInstanceReferenceDef TargetAsApmcInstanceReferenceDef
		{
			get
			{
				return Target as IApmcInstanceReferenceDef;
			}
			set
			{
				Target = value;
			}
		}
		
		/// <summary>
		/// An object assigned here that also implements a later-checked general interface, such as
		/// IApmcParameterDef, is still tagged APMC_INTEGER_PARAM_DEF.
		/// </summary>
		public IApmcIntegerParamDef TargetAsApmcIntegerParamDef
		{
			get
			{
				return Target as IApmcIntegerParamDef;
			}
			set
			{
				Target = value;
			}
		}
		
		public IApmcStringParamDef TargetAsApmcStringParamDef
		{
			get
			{
				return Target as IApmcStringParamDef;
			}
			set
			{
				Target = value;
			}
		}
		
		public IApmcUpstreamDocForeignReferenceDef TargetAsApmcUpstreamDocForeignReferenceDef
		{
			get
			{
				return Target as IApmcUpstreamDocForeignReferenceDef;
			}
			set
			{
				Target = value;
			}
		}
		
		public IApmcUpstreamDocInstanceReferenceDef TargetAsApmcUpstreamDocInstanceReferenceDef
		{
			get
			{
				return Target as IApmcUpstreamDocInstanceReferenceDef;
			}
			set
			{
				Target = value;
			}
		}
		
		public IApmcUriForeignReferenceDef TargetAsApmcUriForeignReferenceDef
		{
			get
			{
				return Target as IApmcUriForeignReferenceDef;
			}
			set
			{
				Target = value;
			}
		}
		
		/// <summary>
		/// Last of the typed views. The abstract, parameter, reference and generic kinds have no
		/// typed view in this class and are reached through Target.
		/// </summary>
		public IApmcUriInstanceReferenceDef TargetAsApmcUriInstanceReferenceDef
		{
			get
			{
				return Target as IApmcUriInstanceReferenceDef;
			}
			set
			{
				Target = value;
			}
		}
		
		/// <summary>
		/// Deleted references return before the visitor is called, so they are never visited.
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
		/// Built once and cached. It takes its base descriptor from AutosarObjectRef and adds four
		/// realized interface descriptors. The Dest and BlueprintValue property descriptors are
		/// looked up by name in the interface helpers' descriptors.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor typeDescriptorl = new TypeDescriptor(typeof(ApmcContainerElementDefObjectRef));
					typeDescriptorl.XsdName = "ApmcContainerElementDefObjectRef";
					typeDescriptorl.QualifiedName = "ApmcContainerElementDefObjectRef";
					typeDescriptorl.Description = "Object reference class. Valid target types are:     ApmcBooleanParamDef     ApmcChoiceContainerReferenceDef     ApmcContainerReferenceDef     ApmcEnumerationParamDef     ApmcFloatParamDef     ApmcForeignReferenceDef     ApmcInstanceReferenceDef     ApmcIntegerParamDef     ApmcStringParamDef     ApmcUpstreamDocForeignReferenceDef     ApmcUpstreamDocInstanceReferenceDef     ApmcUriForeignReferenceDef     ApmcUriInstanceReferenceDef";
					typeDescriptorl.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					typeDescriptorl.LifeCycleStatus = "valid";
					typeDescriptorl.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefObjectRefHelper.TypeDescriptor);
					typeDescriptorl.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					typeDescriptorl.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					typeDescriptorl.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					typeDescriptorl.PropertyDescriptors.Add(IApmcContainerElementDefObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
		/// Base class properties are looked up first and take precedence. Dest and BlueprintValue
		/// come next, and any other name sets found to false and returns null.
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
		/// The base setter gets the first chance. Dest is unboxed straight to the enum type. A
		/// BlueprintValue that is not a string is stored as null, which also drops the attribute on
		/// the next XML write. Returns false for names neither level knows.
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
				Dest = (ApmcContainerElementDefSubtypesEnum)value;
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
				// DEST is written with whatever Dest holds, including its default when nothing set
				// it, with underscores turned into hyphens; for example,
				// APMC_URI_FOREIGN_REFERENCE_DEF becomes APMC-URI-FOREIGN-REFERENCE-DEF.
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
		/// Called for the reader's current attribute and switches on its local name. Names other
		/// than DEST and BLUEPRINT-VALUE get nothing beyond the base call.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			switch (xmlReader.LocalName)
			{
				case "DEST":
				{
					ApmcContainerElementDefSubtypesEnum v;
					// Hyphens go back to underscores to match the enum names written by
					// WriteAttributesAsXml. When the text does not parse, Dest is left unchanged.
					if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<ApmcContainerElementDefSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out v, this, "Dest"))
					{
						Dest = v;
					}
					return ;
				}
				case "BLUEPRINT-VALUE":
				// Stored as read, without conversion, matching the unaltered text that
				// WriteAttributesAsXml emits.
				BlueprintValue = xmlReader.ReadContentAsString();
				return ;
			}
		}
	}
}
