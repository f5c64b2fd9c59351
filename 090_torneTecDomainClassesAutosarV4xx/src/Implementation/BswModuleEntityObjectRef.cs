/*
 * Holds a typed reference from an AUTOSAR model object to a BSW module entity, pairing the
 * referenced object with a Dest kind that records which entity subtype it is. Assigning Target,
 * directly or through the subtype accessors, picks Dest from the assigned object's interfaces.
 * Reading Target then uses Dest to decide whether the stored referrable is returned. Dest and
 * BlueprintValue can also be read and set by name, are described by a lazily built type
 * descriptor, and are written to and read from XML as the DEST and BLUEPRINT-VALUE attributes.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class BswModuleEntityObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef
		, IBswModuleEntityObjectRef
	{

		public BswModuleEntityObjectRef()
		{
		}

		public BswModuleEntityObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		private BswModuleEntitySubtypesEnum _dest;
		public BswModuleEntitySubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}
		private string _blueprintValue;
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}
		/// <summary>
		/// Returns the stored referrable cast to IBswModuleEntity for each of the four listed Dest
		/// values and null for any other Dest, so an unlisted Dest hides an assigned target.
		/// </summary>
		public IBswModuleEntity Target
		{
			get
			{
				switch (Dest)
				{
					case BswModuleEntitySubtypesEnum.BSW_CALLED_ENTITY: return TargetAsReferrable as IBswModuleEntity;
					case BswModuleEntitySubtypesEnum.BSW_INTERRUPT_ENTITY: return TargetAsReferrable as IBswModuleEntity;
					case BswModuleEntitySubtypesEnum.BSW_SCHEDULABLE_ENTITY: return TargetAsReferrable as IBswModuleEntity;
					case BswModuleEntitySubtypesEnum.BSW_MODULE_ENTITY: return TargetAsReferrable as IBswModuleEntity;
					default: return null;
				}
			}
			set 
			{
				// The target is stored before its type is checked, so an unsupported object stays
				// assigned when the exception below is thrown; a null value only clears the target.
				TargetAsReferrable = value;
				// The subtype interfaces are tested before IBswModuleEntity, so an object
				// implementing one of them gets that subtype as Dest; a null value leaves Dest
				// unchanged.
				if (value is IBswCalledEntity)
				{
					Dest = BswModuleEntitySubtypesEnum.BSW_CALLED_ENTITY;
				}
				else if (value is IBswInterruptEntity)
				{
					Dest = BswModuleEntitySubtypesEnum.BSW_INTERRUPT_ENTITY;
				}
				else if (value is IBswSchedulableEntity)
				{
					Dest = BswModuleEntitySubtypesEnum.BSW_SCHEDULABLE_ENTITY;
				}
				else if (value is IBswModuleEntity)
				{
					Dest = BswModuleEntitySubtypesEnum.BSW_MODULE_ENTITY;
				}
				else
				{
					if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
				}
			}
		}
		/// <summary>
		/// Each typed accessor returns null when the target is not of that subtype, and its setter
		/// goes through Target so Dest is updated too.
		/// </summary>
		public IBswCalledEntity TargetAsBswCalledEntity
		{
			get { return Target as IBswCalledEntity; }
			set { Target = value; }
		}
		public IBswInterruptEntity TargetAsBswInterruptEntity
		{
			get { return Target as IBswInterruptEntity; }
			set { Target = value; }
		}
		public IBswSchedulableEntity TargetAsBswSchedulableEntity
		{
			get { return Target as IBswSchedulableEntity; }
			set { Target = value; }
		}

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped, so the visitor never sees it.
            if (IsDeleted)
            	return;

            visitor.Visit(this, role);
        }

		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// The descriptor is built on first access and cached in a static field, so all instances
		/// share one; the new modifier hides the base class's static TypeDescriptor.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if (_typeDescriptor == null)
				{
					// constructing the ITypedescriptor instance and all dependent ITypeDescriptors is done delayed
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (BswModuleEntityObjectRef));
					_typeDescriptor.XsdName = "BswModuleEntityObjectRef";
					_typeDescriptor.QualifiedName = "BswModuleEntityObjectRef";
					_typeDescriptor.Description = "Object reference class. Valid target types are:     BswCalledEntity     BswInterruptEntity     BswSchedulableEntity";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleEntityObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IBswModuleEntityObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
			// Base properties are resolved first, so a base property with the same name would win
			// over Dest or BlueprintValue.
			object getPropertyValueResult = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return getPropertyValueResult;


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
				return true;

			if (propertyName == "Dest")
			{
				// This unboxing cast throws if value is not a boxed BswModuleEntitySubtypesEnum,
				// whereas for BlueprintValue below a non-string value becomes null.
				Dest = (BswModuleEntitySubtypesEnum) value;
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
			// Enum names map to XML by replacing underscores with hyphens, e.g. BSW_CALLED_ENTITY
			// is written as BSW-CALLED-ENTITY; DEST is always written, BLUEPRINT-VALUE only when
			// it is set.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Checks the reader's current attribute name; names this class doesn't handle are left
			// to the base call and otherwise ignored.
			if (xmlReader.LocalName == "DEST")
			{
				BswModuleEntitySubtypesEnum parsedEnum;
				// Hyphens are turned back into underscores, so BSW-INTERRUPT-ENTITY parses to
				// BSW_INTERRUPT_ENTITY; when parsing fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum, this, "Dest"))
					Dest = parsedEnum;
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}

	}
}
