namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Object reference class. Valid target types are: torneTec.DomainClasses.Autosar.V4xx.IEcucAddInfoParamDef, torneTec.DomainClasses.Autosar.V4xx.IEcucBooleanParamDef, torneTec.DomainClasses.Autosar.V4xx.IEcucEnumerationParamDef, torneTec.DomainClasses.Autosar.V4xx.IEcucFloatParamDef, torneTec.DomainClasses.Autosar.V4xx.IEcucFunctionNameDef, torneTec.DomainClasses.Autosar.V4xx.IEcucIntegerParamDef, torneTec.DomainClasses.Autosar.V4xx.IEcucLinkerSymbolDef, torneTec.DomainClasses.Autosar.V4xx.IEcucMultilineStringParamDef, torneTec.DomainClasses.Autosar.V4xx.IEcucStringParamDef, torneTec.DomainClasses.Autosar.V4xx.IEcucAbstractStringParamDef, torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef.
	/// </summary>
	public class EcucParameterDefObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, IEcucParameterDefObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		#region Internal

		private EcucParameterDefSubtypesEnum _dest;

		private string _blueprintValue;

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		#endregion // Internal
		#region Constructors

		/// <summary>
		/// Initializes an instance of the class.
		/// </summary>
		public EcucParameterDefObjectRef()
		{
		}

		/// <summary>
		/// Initializes an instance of the class.
		/// </summary>
		/// <param name="parent">The parent of the new element.</param>
		public EcucParameterDefObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion // Constructors
		#region Reference properties

		/// <summary>
		/// Gets or sets the value of the DEST attribute.
		/// </summary>
		public EcucParameterDefSubtypesEnum Dest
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
		public torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef Target
		{
			get
			{
				// Every listed subtype returns the stored referrable cast to the common interface;
				// a Dest outside this list yields null.
				switch (Dest)
				{
					case EcucParameterDefSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef;
					case EcucParameterDefSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef;
					case EcucParameterDefSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef;
					case EcucParameterDefSubtypesEnum.ECUC_FLOAT_PARAM_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef;
					case EcucParameterDefSubtypesEnum.ECUC_FUNCTION_NAME_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef;
					case EcucParameterDefSubtypesEnum.ECUC_INTEGER_PARAM_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef;
					case EcucParameterDefSubtypesEnum.ECUC_LINKER_SYMBOL_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef;
					case EcucParameterDefSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef;
					case EcucParameterDefSubtypesEnum.ECUC_STRING_PARAM_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef;
					case EcucParameterDefSubtypesEnum.ECUC_ABSTRACT_STRING_PARAM_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef;
					case EcucParameterDefSubtypesEnum.ECUC_PARAMETER_DEF: return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDef;
					default: return null;
				}
			}
			set
			{
				base.TargetAsReferrable = value;
				// The checks run from most specific to most general, so a target implementing a
				// listed subtype interface gets that subtype; any other non-null target falls back
				// to ECUC_PARAMETER_DEF. The target is stored before this chain runs, so it stays
				// stored even when the final branch throws.
				if (value is torneTec.DomainClasses.Autosar.V4xx.IEcucAddInfoParamDef) Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.IEcucBooleanParamDef) Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.IEcucEnumerationParamDef) Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.IEcucFloatParamDef) Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum.ECUC_FLOAT_PARAM_DEF;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.IEcucFunctionNameDef) Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum.ECUC_FUNCTION_NAME_DEF;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.IEcucIntegerParamDef) Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum.ECUC_INTEGER_PARAM_DEF;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.IEcucLinkerSymbolDef) Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum.ECUC_LINKER_SYMBOL_DEF;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.IEcucMultilineStringParamDef) Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.IEcucStringParamDef) Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum.ECUC_STRING_PARAM_DEF;
				else if (value is torneTec.DomainClasses.Autosar.V4xx.IEcucAbstractStringParamDef) Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum.ECUC_ABSTRACT_STRING_PARAM_DEF;
				else if (value != null) Dest = torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum.ECUC_PARAMETER_DEF;
				else if (value != null) throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
			}
		}

		/// <summary>
		/// Gets or sets the target of the reference.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef
		{
			get
			{
				// Each typed getter filters Target by its interface, so it returns null when the
				// stored target is of a different subtype or Dest does not match.
				return Target as torneTec.DomainClasses.Autosar.V4xx.IEcucAddInfoParamDef;
			}
			set
			{
				// All typed setters go through Target, so Dest is always derived from the runtime
				// type of value rather than from the property used.
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target of the reference.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IEcucBooleanParamDef TargetAsEcucBooleanParamDef
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.IEcucBooleanParamDef;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target of the reference.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.IEcucEnumerationParamDef;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target of the reference.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IEcucFloatParamDef TargetAsEcucFloatParamDef
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.IEcucFloatParamDef;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target of the reference.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IEcucFunctionNameDef TargetAsEcucFunctionNameDef
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.IEcucFunctionNameDef;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target of the reference.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IEcucIntegerParamDef TargetAsEcucIntegerParamDef
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.IEcucIntegerParamDef;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target of the reference.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.IEcucLinkerSymbolDef;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target of the reference.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.IEcucMultilineStringParamDef;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target of the reference.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IEcucStringParamDef TargetAsEcucStringParamDef
		{
			get
			{
				return Target as torneTec.DomainClasses.Autosar.V4xx.IEcucStringParamDef;
			}
			set
			{
				Target = value;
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
				if (_typeDescriptor == null)
				{
					// create type descriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.EcucParameterDefObjectRef));
					_typeDescriptor.XsdName = "EcucParameterDefObjectRef";
					_typeDescriptor.QualifiedName = "EcucParameterDefObjectRef";
					// The description lists fewer target types than the Target getter and setter
					// accept; the code, not this text, decides which targets are valid.
					_typeDescriptor.Description = "Object reference class. Valid target types are:     EcucAddInfoParamDef     EcucBooleanParamDef     EcucEnumerationParamDef     EcucFloatParamDef     EcucFunctionNameDef     EcucIntegerParamDef     EcucLinkerSymbolDef     EcucMultilineStringParamDef     EcucStringParamDef";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParameterDefObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParameterDefObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
				// The cast throws when value is not this enum type, and a null value throws as
				// well.
				case "Dest": this.Dest = (torneTec.DomainClasses.Autosar.V4xx.EcucParameterDefSubtypesEnum)value; return true;
				// A value that is not a string stores null instead of throwing.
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
			// Underscores become hyphens for XML; for example ECUC_INTEGER_PARAM_DEF is written as
			// ECUC-INTEGER-PARAM-DEF, and the reader reverses this mapping.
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
		/// Reads an attribute from the XML input.
		/// </summary>
		/// <param name="xmlReader">The xml reader to use.</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			switch (xmlReader.LocalName)
			{
				case "DEST":
				{
					EcucParameterDefSubtypesEnum value;
					// Hyphens are mapped back to underscores before parsing; when parsing fails
					// Dest is left unchanged.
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
