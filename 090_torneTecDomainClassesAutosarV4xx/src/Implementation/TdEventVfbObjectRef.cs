namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region using

    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    #endregion

    /// <summary>
    /// Object reference class. Valid target types are:
    /// TdEventModeDeclaration
    /// TdEventOperation
    /// TdEventTrigger
    /// TdEventVariableDataPrototype
    /// TdEventVfbPortGroup
    /// TdEventVfbReference
    /// </summary>  
    public class TdEventVfbObjectRef : AutosarObjectRef, ITdEventVfbObjectRef
    {
        #region properties

        public TdEventVfbSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                this._dest = value;
            }
        }
        #endregion
        #region implemented properties

        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }
            set
            {
                this._blueprintValue = value;
            }
        }
        /// <summary>
        /// This property provides strongly type access to objects of type TdEventModeDeclaration,TdEventOperation,TdEventTrigger,TdEventVariableDataPrototype,TdEventVfbPortGroup,TdEventVfbReference,TdEventVfb.
        /// </summary>
        public ITdEventVfb Target
        {
            get
            {
                // Every listed kind returns the same cast of the stored target. Dest only decides
                // whether it is returned at all: a Dest value outside these branches yields null
                // even when a target is stored.
                if (Dest == TdEventVfbSubtypesEnum.TD_EVENT_MODE_DECLARATION)
                    return TargetAsReferrable as ITdEventVfb;

                else if (Dest == TdEventVfbSubtypesEnum.TD_EVENT_OPERATION)
                    return TargetAsReferrable as ITdEventVfb;

                else if (Dest == TdEventVfbSubtypesEnum.TD_EVENT_TRIGGER)
                    return TargetAsReferrable as ITdEventVfb;

                else if (Dest == TdEventVfbSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE)
                    return TargetAsReferrable as ITdEventVfb;

                else if (Dest == TdEventVfbSubtypesEnum.TD_EVENT_VFB_PORT)
                    return TargetAsReferrable as ITdEventVfb;

                else if (Dest == TdEventVfbSubtypesEnum.TD_EVENT_VFB_PORT_GROUP)
                    return TargetAsReferrable as ITdEventVfb;

                else if (Dest == TdEventVfbSubtypesEnum.TD_EVENT_VFB_REFERENCE)
                    return TargetAsReferrable as ITdEventVfb;

                else if (Dest == TdEventVfbSubtypesEnum.TD_EVENT_VFB)
                    return TargetAsReferrable as ITdEventVfb;

                // This is reached only when Dest holds a value none of the branches above name.
                return null;
            }
            set
            {
                // The target is stored before its kind is worked out, so Dest always follows the
                // last object assigned here.
                TargetAsReferrable = value;
                // The checks run in this order, so an object that implements more than one of
                // these interfaces gets the first matching kind. Any other non-null object is
                // recorded as the general TD_EVENT_VFB kind.
                if (value is ITdEventModeDeclaration)
                    Dest = TdEventVfbSubtypesEnum.TD_EVENT_MODE_DECLARATION;

                else if (value is ITdEventOperation)
                    Dest = TdEventVfbSubtypesEnum.TD_EVENT_OPERATION;

                else if (value is ITdEventTrigger)
                    Dest = TdEventVfbSubtypesEnum.TD_EVENT_TRIGGER;

                else if (value is ITdEventVariableDataPrototype)
                    Dest = TdEventVfbSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE;

                else if (value is ITdEventVfbPort)
                    Dest = TdEventVfbSubtypesEnum.TD_EVENT_VFB_PORT;

                else if (value is ITdEventVfbPortGroup)
                    Dest = TdEventVfbSubtypesEnum.TD_EVENT_VFB_PORT_GROUP;

                else if (value is ITdEventVfbReference)
                    Dest = TdEventVfbSubtypesEnum.TD_EVENT_VFB_REFERENCE;

                else if (value != null)
                    Dest = TdEventVfbSubtypesEnum.TD_EVENT_VFB;

                else
                    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }
        /// <summary>
        /// This property provides strongly type access to objects of type TdEventModeDeclaration.
        /// </summary>
        public ITdEventModeDeclaration TargetAsTdEventModeDeclaration
        {
            get
            {
                // Returns null when the stored target is not an ITdEventModeDeclaration, even if a
                // target is set.
                return Target as ITdEventModeDeclaration;
            }
            set
            {
                // This goes through Target so that Dest is updated to match the new object.
                Target = value;
            }
        }
        /// <summary>
        /// This property provides strongly type access to objects of type TdEventOperation.
        /// </summary>
        public ITdEventOperation TargetAsTdEventOperation
        {
            get
            {
                return Target as ITdEventOperation;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// This property provides strongly type access to objects of type TdEventTrigger.
        /// </summary>
        public ITdEventTrigger TargetAsTdEventTrigger
        {
            get
            {
                return Target as ITdEventTrigger;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// This property provides strongly type access to objects of type TdEventVariableDataPrototype.
        /// </summary>
        public ITdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype
        {
            get
            {
                return Target as ITdEventVariableDataPrototype;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// This property provides strongly type access to objects of type TdEventVfbPortGroup.
        /// </summary>
        public ITdEventVfbPortGroup TargetAsTdEventVfbPortGroup
        {
            get
            {
                return Target as ITdEventVfbPortGroup;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// This property provides strongly type access to objects of type TdEventVfbReference.
        /// </summary>
        public ITdEventVfbReference TargetAsTdEventVfbReference
        {
            get
            {
                return Target as ITdEventVfbReference;
            }
            set
            {
                Target = value;
            }
        }
        #endregion

        #region generic accept

        /// <summary>
        /// The AcceptVisitor method.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            	// A deleted reference is skipped completely, so the visitor never sees it.
            	if (IsDeleted)
		{
			return;
		}
			visitor.Visit(this, role);
        }
        #endregion

        #region constructors

        /// <summary>
        /// Constructs a new empty TdEventVfbObjectRef. The factory must be initialized.
        /// To create an empty TdEventVfbObjectRef call the Create method of the factory instead.
        /// Use this constructor only for the purpose of serialization.
        /// </summary>
        public TdEventVfbObjectRef()
            :base()
        {
        }

        /// <summary>
        /// Constructs a new empty TdEventVfbObjectRef with the given parent. The factory must be initialized.
        /// To create an empty TdEventVfbObjectRef call the Create method of the factory instead.
        /// Use this constructor only for the purpose of serialization.
        /// </summary>
        /// <param name="parent"></param>
        public TdEventVfbObjectRef (IAutosarObjectBase parent)
            :base(parent)
        {
        }
        #endregion

        public static ITypeDescriptor TypeDescriptor
        {
                    get
                    {
                // The descriptor is built on first access and then shared by every instance
                // through the static field.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventVfbObjectRef));
                    		_typeDescriptor.XsdName = "TdEventVfbObjectRef";
			_typeDescriptor.QualifiedName = "TdEventVfbObjectRef";
			_typeDescriptor.Description = "Object reference class. Valid target types are:     TdEventModeDeclaration     TdEventOperation     TdEventTrigger     TdEventVariableDataPrototype     TdEventVfbPortGroup     TdEventVfbReference";
			// Linking the base descriptor lets lookups reach AutosarObjectRef's own properties.
			_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
			_typeDescriptor.LifeCycleStatus = "valid";
			
			_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbObjectRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
			
			// Only Dest and BlueprintValue are added as properties, matching the two names handled
			// in GetPropertyValue and SetPropertyValue.
			_typeDescriptor.PropertyDescriptors.Add(ITdEventVfbObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
			_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
			
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the TypeDescriptor for this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region property access


        public override object GetPropertyValue(string propertyName, ref bool found)
        {
       		// Base-class properties are looked up first, so a base property with the same name
       		// wins over Dest or BlueprintValue.
       		object obj = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return obj;
			}
			if (propertyName == "Dest")
			{
				found = true;
				return Dest;
			}
			else if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}
			// found is cleared explicitly, so a caller always sees false when no property of this
			// name exists.
			found = false;
			return null;

        }
        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>true if the property has been set, false if there is no such property.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
       		// Base properties are tried first. Only when the base reports false are Dest and
       		// BlueprintValue considered.
       		if (base.SetPropertyValue (propertyName, value))
			{
				return true;
			}

			if (propertyName == "Dest")
            {
				// This unboxing cast throws when value is not a boxed TdEventVfbSubtypesEnum, for
				// example a string or a plain int.
				Dest = (TdEventVfbSubtypesEnum)value;
                 return true;
            }
			if (propertyName == "BlueprintValue")
            {
				// A non-string value is stored as null rather than rejected, and true is still
				// returned.
				BlueprintValue = value as string;
                 return true;
            }
            return false;
        }
        #endregion
        #region xml en/decode / read/write

        /// <summary>
        /// Writes all attributes of this instance.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter.</param>
        public override void WriteAttributesAsXml (XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml (xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names are written with hyphens in place of underscores. For example,
			// TD_EVENT_VFB_PORT is written as "TD-EVENT-VFB-PORT". ReadAttributesFromXml reverses
			// this, so the two replacements must stay in step.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null BlueprintValue writes no attribute at all. Reading such a document back
			// leaves BlueprintValue null.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
        }

		/// <summary>
		/// Reads attributes from XML.
		/// </summary>
		/// <param name="xmlReader">The xmlReader.</param>
		public override void ReadAttributesFromXml (XmlReader xmlReader)
		{
			// The base class gets the attribute first. The checks below only act when the current
			// attribute's local name is one of this class's own.
			base.ReadAttributesFromXml (xmlReader);
			    if ((xmlReader.LocalName == "DEST"))
            {
			TdEventVfbSubtypesEnum enumDest;
			// If the text does not parse to a known enum value, Dest keeps its previous value.
			// TryParseEnum is also given this object and the property name.
			if (XmlFormatUtilities.TryParseEnum<TdEventVfbSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumDest, this, "Dest"))
			{
				Dest = enumDest;
			}

			// Once DEST is handled, the BLUEPRINT-VALUE check below is not reached for the same
			// attribute.
			return;
            }
			   if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
            {
			BlueprintValue = xmlReader.ReadContentAsString();
			return;
            }
			
		}
        #endregion

		#region fields

		private TdEventVfbSubtypesEnum _dest;
		private string _blueprintValue;
		#endregion

		#region private

		static ITypeDescriptor _typeDescriptor;


		#endregion
    }
}
