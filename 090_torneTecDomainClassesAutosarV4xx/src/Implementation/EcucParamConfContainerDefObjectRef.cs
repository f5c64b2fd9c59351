namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Object reference class. Valid target types are: torneTec.DomainClasses.Autosar.V4xx.IEcucParamConfContainerDef.
	/// </summary>
	public class EcucParamConfContainerDefObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, IEcucParamConfContainerDefObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		#region Internal

		private EcucParamConfContainerDefSubtypesEnum _dest;

		private string _blueprintValue;

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		#endregion // Internal
		#region Constructors

		/// <summary>
		/// Initializes an instance of the class.
		/// </summary>
		public EcucParamConfContainerDefObjectRef()
		{
		}

		/// <summary>
		/// Initializes an instance of the class.
		/// </summary>
		/// <param name="parent">The parent of the new element.</param>
		public EcucParamConfContainerDefObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion // Constructors
		#region Reference properties

		/// <summary>
		/// Gets or sets the value of the DEST attribute.
		/// </summary>
		public EcucParamConfContainerDefSubtypesEnum Dest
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

		/// <summary>
		/// Gets or sets the value of the BlueprintValue attribute.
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

		#endregion // Reference properties
		#region Target properties

		/// <summary>
		/// Gets or sets the target of the reference.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IEcucParamConfContainerDef Target
		{
			get
			{
				switch (Dest)
				{
					// The getter returns a target only when Dest names the container definition;
					// any other Dest yields null even if a referrable is stored, so Dest and the
					// stored target must be kept in step.
					case EcucParamConfContainerDefSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParamConfContainerDef;
					default: return null;
				}
			}
			set
			{
				// The target is stored before Dest is set, and Dest is set even when value is
				// null, so clearing the target still leaves Dest naming the container definition.
				base.TargetAsReferrable = value;
				Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParamConfContainerDefSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF;
			}
		}

		#endregion // Target properties
		#region Overrides

		/// <summary>
		/// Accepts a visitor on this instance.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		/// <param name="role">The propertyName this object is reached through.</param>
		/// This method is normally only called by the IAutosarObject.AcceptVisitor of the respective parent in order to call the correct type specific VisitAsDerivedType overload on the IVisitor.
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped, so visitors never see them.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion // Overrides
		#region Type descriptor

		/// <summary>
		/// Returns the type descriptor.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access and then shared by all instances;
				// there is no locking, so two threads arriving at once may each build one.
				if (_typeDescriptor == null)
				{
					// create type descriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.EcucParamConfContainerDefObjectRef));
					_typeDescriptor.XsdName = "EcucParamConfContainerDefObjectRef";
					_typeDescriptor.QualifiedName = "EcucParamConfContainerDefObjectRef";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParamConfContainerDefObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The property descriptors are taken from the interface helpers, so the names
					// "Dest" and "BlueprintValue" must match the switch cases in the property
					// accessors.
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParamConfContainerDefObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns teh type descriptor.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion // Type descriptor
		#region Property accessors

		/// <summary>
		/// Gets a specific property value by name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Indicates whether the property has been found.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = null;

			// Base properties take precedence: a name the base class resolves never reaches the
			// switch below.
			value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			switch (propertyName)
			{
				case "Dest": value = this.Dest; found = true; break;
				case "BlueprintValue": value = this.BlueprintValue; found = true; break;
			}

			if (!found)
			{
				found = false;
			}
			return value;
		}

		/// <summary>
		/// Sets the value of a specific property.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="value">The new value for the property.</param>
		/// <returns><b>true</b> if the property has been set, otherwise <b>false</b>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				// The cast throws when value is not this enum type, and unboxing a null value
				// throws as well.
				case "Dest": this.Dest = (torneTec.DomainClasses.Autosar.V4xx.EcucParamConfContainerDefSubtypesEnum)value; return true;
				// A value that is not a string is stored as null instead of throwing.
				case "BlueprintValue": this.BlueprintValue = value as System.String; return true;
			}

			return false;
		}

		#endregion // Property accessors
		#region XML

		/// <summary>
		/// Writes all attributes to the XML output.
		/// </summary>
		/// <param name="xmlWriter">The xml writer to use.</param>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// write base types and base interfaces
			base.WriteAttributesAsXml(xmlWriter);

			// write own attributes
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML attribute uses hyphens, so each underscore
			// is swapped; for example ECUC_PARAM_CONF_CONTAINER_DEF is written as
			// ECUC-PARAM-CONF-CONTAINER-DEF.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is written only when set, while DEST is always written, even when it
			// still holds the default enum value.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads an attribute from the XML input.
		/// </summary>
		/// <param name="xmlReader">The xml reader to use.</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			// The base class sees every attribute first; the switch below only acts on the two
			// names this class owns and ignores the rest.
			base.ReadAttributesFromXml(xmlReader);

			switch (xmlReader.LocalName)
			{
				case "DEST":
				{
					EcucParamConfContainerDefSubtypesEnum value;
					// Hyphens are turned back into underscores to undo the writer's mapping; when
					// parsing fails Dest keeps its previous value.
					if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
					{
						Dest = value;
					}
					break;
				}
				case "BLUEPRINT-VALUE":
				{
					BlueprintValue = xmlReader.ReadContentAsString();
					break;
				}
			}
		}
	}
	#endregion // XML
}
