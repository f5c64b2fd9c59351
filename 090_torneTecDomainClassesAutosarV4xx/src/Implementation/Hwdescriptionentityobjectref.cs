namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Linq;
	using torneTec.DomainClasses.Autosar;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Typed reference whose target must be a hardware description entity; Dest records which
	/// subtype the target was when it was set.
	/// </summary>
	public class HwDescriptionEntityObjectRef : AutosarObjectRef, IHwDescriptionEntityObjectRef
	{
		private HwDescriptionEntitySubtypesEnum _dest;
		private string _blueprintValue;

#region Constructors
		// <summary> Constructor
		public HwDescriptionEntityObjectRef()
		{
		}
		public HwDescriptionEntityObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
#endregion

#region Properties
		#region Implementation of IHwDescriptionEntityObjectRef
		public HwDescriptionEntitySubtypesEnum Dest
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
		/// The getter does not check the target's actual type against Dest; any Dest outside the
		/// five listed values yields null even when a target is stored.
		/// </summary>
		public IHwDescriptionEntity Target
		{
			get
			{
				if (this.Dest == HwDescriptionEntitySubtypesEnum.HW_ELEMENT) return base.TargetAsReferrable as IHwDescriptionEntity;
				if (this.Dest == HwDescriptionEntitySubtypesEnum.HW_PIN) return base.TargetAsReferrable as IHwDescriptionEntity;
				if (this.Dest == HwDescriptionEntitySubtypesEnum.HW_PIN_GROUP) return base.TargetAsReferrable as IHwDescriptionEntity;
				if (this.Dest == HwDescriptionEntitySubtypesEnum.HW_TYPE) return base.TargetAsReferrable as IHwDescriptionEntity;
				if (this.Dest == HwDescriptionEntitySubtypesEnum.HW_DESCRIPTION_ENTITY) return base.TargetAsReferrable as IHwDescriptionEntity;
				return null;
			}
			set
			{
				// The base target is assigned before the type checks, so a non-null value that is
				// not referrable fails here with an invalid cast before Dest changes.
				base.TargetAsReferrable = (IAutosarReferrableObject)value;
				// Order matters: the specific subtypes are tested first, and any other non-null
				// entity falls through to the generic HW_DESCRIPTION_ENTITY kind.
				if (value is IHwElement)
				{
					this.Dest = HwDescriptionEntitySubtypesEnum.HW_ELEMENT;
					return;
				}
				if (value is IHwPin)
				{
					this.Dest = HwDescriptionEntitySubtypesEnum.HW_PIN;
					return;
				}
				if (value is IHwPinGroup)
				{
					this.Dest = HwDescriptionEntitySubtypesEnum.HW_PIN_GROUP;
					return;
				}
				if (value is IHwType)
				{
					this.Dest = HwDescriptionEntitySubtypesEnum.HW_TYPE;
					return;
				}
				if (value != null)
				{
					this.Dest = HwDescriptionEntitySubtypesEnum.HW_DESCRIPTION_ENTITY;
					return;
				}
				// A null value only clears the target and leaves Dest as it was.
				if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
			}
		}
		/// <summary>
		/// Typed views over Target; each getter returns null when the target is of another kind,
		/// and each setter routes through Target so Dest stays in step.
		/// </summary>
		public IHwElement TargetAsHwElement
		{
			get
			{
				return Target as IHwElement;
			}
			set
			{
				Target = value;
			}
		}
		public IHwPin TargetAsHwPin
		{
			get
			{
				return Target as IHwPin;
			}
			set
			{
				Target = value;
			}
		}
		public IHwPinGroup TargetAsHwPinGroup
		{
			get
			{
				return Target as IHwPinGroup;
			}
			set
			{
				Target = value;
			}
		}
		public IHwType TargetAsHwType
		{
			get
			{
				return Target as IHwType;
			}
			set
			{
				Target = value;
			}
		}
		#endregion

#endregion

#region Methods
		#region Overrides
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are skipped so visitors never see them.
			if (IsDeleted) return;
			visitor.Visit(this, role);
		}
		#endregion
#endregion

		#region Type descriptors
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// The type description object (kind of a meta-meta-object)
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access without locking; concurrent first calls may each
				// build a descriptor and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(HwDescriptionEntityObjectRef));
					_typeDescriptor.XsdName = "HwDescriptionEntityObjectRef";
					_typeDescriptor.QualifiedName = "HwDescriptionEntityObjectRef";
					_typeDescriptor.Description = "Object reference class. Valid target types are:     HwElement     HwPin     HwPinGroup     HwType";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// interface membership
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// property (and association) descriptors

					// attribute from interface
					_typeDescriptor.PropertyDescriptors.Add(IHwDescriptionEntityObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					// attribute described in interface
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				} // IF
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Gets the TypeDescriptor for this type.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a property specified by name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Indicates whether the property could be found.</param>
		/// <returns></returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence, so a base property with the same name shadows the
			// ones below.
			object res = base.GetPropertyValue(propertyName, ref found);
			if (found) return res;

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

		/// <summary>
		/// Sets the value of the property given by its name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The new value.</param>
		/// <returns>Indicates success.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "Dest")
			{
				// Unboxing cast: value must be a boxed HwDescriptionEntitySubtypesEnum, otherwise
				// an InvalidCastException is thrown.
				this.Dest = (HwDescriptionEntitySubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A non-string value is stored as null rather than rejected.
				this.BlueprintValue = value as string;
				return true;
			}
			return false;
		}
		#endregion // Type descriptors


		#region extensions for self description and serialization control
		/// <summary>
		/// Serializes all attributes of the element.
		/// </summary>
		/// <param name="xmlWriter">The xml writer.</param>
		/// Memberelement in HwDescriptionEntityObjectRef at AttributeMemberElement.
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST"); // no namespace
			// Enum names use underscores while XML uses hyphens, so HW_PIN_GROUP is written as
			// "HW-PIN-GROUP"; ReadAttributesFromXml reverses this.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// interface attribute
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE"); // no namespace
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
        
			} // IF
		
		}

		/// <summary>
		/// Reads all attributes of this element.
		/// </summary>
		/// <param name="xmlReader">The xml reader.</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
	
			string attrName;
			// Called once per attribute with the reader positioned on it; the local name selects
			// which member is filled.
			attrName = xmlReader.LocalName;
			// Memberelement in HwDescriptionEntityObjectRef at AttributeMemberElement.
			if (attrName == "DEST") // AttributeMemberElement.
			{
				HwDescriptionEntitySubtypesEnum v;
				// Hyphens are turned back into underscores before parsing; if parsing fails Dest
				// keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out v, this,"Dest"))
				{
					this.Dest = v;
				}
				return;
			}
			// interface member
			if (attrName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			} // IF
		
		}
		#endregion extensions for self description and serialization control

	} // class HwDescriptionEntityObjectRef
} // namespace
