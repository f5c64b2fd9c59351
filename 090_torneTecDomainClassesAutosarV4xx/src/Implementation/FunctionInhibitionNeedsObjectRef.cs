namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	
	public partial class FunctionInhibitionNeedsObjectRef : AutosarObjectRef, IFunctionInhibitionNeedsObjectRef, IAutosarObject
	{
		/// <summary>
		/// Dest decides the target type; Target returns null unless it is
		/// FUNCTION_INHIBITION_NEEDS.
		/// </summary>
		private FunctionInhibitionNeedsSubtypesEnum _dest; // optional
		private string _blueprintValue; // optional
		private static ITypeDescriptor _typeDescriptor;
		
		// ======================================================================
		// Constructors
		// ======================================================================
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionInhibitionNeedsObjectRef"/> class.
		/// </summary>
		public FunctionInhibitionNeedsObjectRef() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionInhibitionNeedsObjectRef"/> class.
		/// </summary>
		public FunctionInhibitionNeedsObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		// ======================================================================
		// Properties
		// ======================================================================
		
		/// <summary>
		/// Gets or sets the value of [Dest].
		/// </summary>
		public FunctionInhibitionNeedsSubtypesEnum Dest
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
		/// Gets or sets the value of [BlueprintValue].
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
		#region IFunctionInhibitionNeedsObjectRef Members

		/// <summary>
		/// Gets or sets the Target referenced by this instance, its type must be <see cref="IFunctionInhibitionNeeds"/>.
		/// </summary>
		public IFunctionInhibitionNeeds Target
		{
			get
			{
				// A Dest value other than FUNCTION_INHIBITION_NEEDS gives null, even when a target
				// is stored.
				switch (Dest)
				{
					case FunctionInhibitionNeedsSubtypesEnum.FUNCTION_INHIBITION_NEEDS:
						return TargetAsReferrable as IFunctionInhibitionNeeds;
					default:
						return null;
				}
			}
			set
			{
				// Setting the target always resets Dest, including when value is null.
				TargetAsReferrable = value;
				Dest = FunctionInhibitionNeedsSubtypesEnum.FUNCTION_INHIBITION_NEEDS;
			}
		}
		
		#endregion IFunctionInhibitionNeedsObjectRef Members
		
		// ======================================================================
		// Overrides (AutosarObject)
		// ======================================================================
		
		/// <summary>
		/// Calls <c>visitor.Visit(this, role)</c> and then <c>AcceptVisitor()</c> of all children.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The optional role of the current object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			
			// A reference has no child objects, so only this object is visited and the depth is
			// left unchanged.
			visitor.Visit(this, role);
		}
		
		// ======================================================================
		// Type descriptor (static and dynamic)
		// ======================================================================

		/// <summary>
		/// Gets the static <see cref="ITypeDescriptor"/> instance for the represented class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(FunctionInhibitionNeedsObjectRef));
					_typeDescriptor.XsdName = "FunctionInhibitionNeedsObjectRef";
					_typeDescriptor.QualifiedName = "FunctionInhibitionNeedsObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionInhibitionNeedsObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IFunctionInhibitionNeedsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor() { return FunctionInhibitionNeedsObjectRef.TypeDescriptor; }
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Is the property in my funcdombase class?
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}
			
			switch (propertyName)
			{
				case "Dest":
				{
					found = true;
					return Dest;
				}
				case "BlueprintValue":
				{
					found = true;
					return BlueprintValue;
				}
			}
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Is the property in my funcdombase class?
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			switch (propertyName)
			{
				case "Dest":
				{
					// The cast throws if value is not this enum type or is null.
					Dest = (FunctionInhibitionNeedsSubtypesEnum)value;
					return true;
				}
				case "BlueprintValue":
				{
					// A value that is not a string is stored as null, which also keeps the
					// attribute from being written.
					BlueprintValue = value as string;
					return true;
				}
			}
			return false;
		}
		// ======================================================================
		// XML format
		// ======================================================================
		
		#region Write
		
		/// <summary>
		/// Writes each property of the represented object as XML attribute.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores and XML values use hyphens, so FUNCTION_INHIBITION_NEEDS
			// is written as FUNCTION-INHIBITION-NEEDS.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		#endregion Write
		
		#region Read
		
		/// <summary>
		/// Reads each property of the represented object from XML attribute.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once for each attribute; the reader is on the current attribute.
			if (xmlReader.LocalName == "DEST")
			{
				FunctionInhibitionNeedsSubtypesEnum _destValue;
				// Hyphens are turned back into underscores so the name matches the enum member; if
				// parsing fails, Dest keeps its old value.
				if (XmlFormatUtilities.TryParseEnum<FunctionInhibitionNeedsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _destValue, this, "Dest"))
				{
					Dest = _destValue;
				}
				return;
			}
			
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		#endregion Read
	}
}
