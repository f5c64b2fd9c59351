/*
 * Holds a reference from a model element to one of several event targets, keeping beside it a Dest
 * kind that says which subtype the target is. Assigning Target stores the object in the base
 * TargetAsReferrable and derives Dest from its interface, while reading Target consults Dest
 * first, so the two are meant to stay in step. The narrower TargetAs accessors all route through
 * Target. Access to properties by name, visitor dispatch and XML attribute reading and writing let
 * the base class act first, then handle Dest and BlueprintValue. A static type descriptor, built
 * lazily, describes the class for every instance.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{  
    /// <summary>
    /// Object reference class. Valid target types are: 
    /// 
    /// TdEventModeDeclaration
    /// 
    /// TdEventOperation
    /// 
    /// TdEventTrigger
    /// 
    /// TdEventVariableDataPrototype
    /// </summary>
    public class TdEventVfbPortObjectRef : AutosarObjectRef, ITdEventVfbPortObjectRef
    {
      /// <summary>
      /// Kind of the referenced object; it is written as the DEST XML attribute and checked by the
      /// Target getter before anything is returned.
      /// </summary>
      private TdEventVfbPortSubtypesEnum _dest;
      /// <summary>
      /// Optional text that is written as BLUEPRINT-VALUE only when it is not null.
      /// </summary>
      private System.String _blueprintValue;
      /// <summary>
      /// Shared by all instances; it stays null until TypeDescriptor is first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      public TdEventVfbPortObjectRef() : base()
      {
      }
      
      public TdEventVfbPortObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }
      
      /// <summary>Gets or sets the value of Dest.</summary>
      public TdEventVfbPortSubtypesEnum Dest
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
      
      /// <summary>Gets or sets the value of BlueprintValue.</summary>
      public System.String BlueprintValue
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
      
      /// <summary>Gets or sets the referenced object.</summary>
      public ITdEventVfbPort Target
      {
        get
        {
          // Each of the five known kinds yields the same cast of the base target; a Dest outside
          // them makes the getter return null even when a target is stored.
          if(Dest == TdEventVfbPortSubtypesEnum.TD_EVENT_MODE_DECLARATION)
          { 
            return TargetAsReferrable as ITdEventVfbPort;
          }
          if (Dest == TdEventVfbPortSubtypesEnum.TD_EVENT_OPERATION)
          {
            return TargetAsReferrable as ITdEventVfbPort;
          }
          if (Dest == TdEventVfbPortSubtypesEnum.TD_EVENT_TRIGGER)
          {
            return TargetAsReferrable as ITdEventVfbPort;
          }
          if (Dest == TdEventVfbPortSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE)
          {
            return TargetAsReferrable as ITdEventVfbPort;
          }
          if (Dest == TdEventVfbPortSubtypesEnum.TD_EVENT_VFB_PORT)
          {
            return TargetAsReferrable as ITdEventVfbPort;
          }
          return null;
        }
        set
        {      
          // The target is stored before Dest is chosen, and the cast throws InvalidCastException
          // for a non-null value that does not implement IAutosarReferrableObject.
          TargetAsReferrable = (IAutosarReferrableObject)value;    
          // The specific subtypes are tested before ITdEventVfbPort because each converts to it
          // (the TargetAs setters below assign them straight to Target), so testing the general
          // interface first would label every target TD_EVENT_VFB_PORT.
          if (value is ITdEventModeDeclaration)
          {
            Dest = TdEventVfbPortSubtypesEnum.TD_EVENT_MODE_DECLARATION;
          }
          else if (value is ITdEventOperation)
          {
            Dest = TdEventVfbPortSubtypesEnum.TD_EVENT_OPERATION;
          }
          else if (value is ITdEventTrigger)
          {
            Dest = TdEventVfbPortSubtypesEnum.TD_EVENT_TRIGGER;
          }
          else if (value is ITdEventVariableDataPrototype)
          {
            Dest = TdEventVfbPortSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE;
          }
          else if (value is ITdEventVfbPort)
          {
            Dest = TdEventVfbPortSubtypesEnum.TD_EVENT_VFB_PORT;
          }
          else if (value == null)
          {
            if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
          }
        }
      }
      
      /// <summary>Gets or sets the referenced object as TdEventModeDeclaration.</summary>
      public ITdEventModeDeclaration TargetAsTdEventModeDeclaration
      {
        get
        {
          // Yields null when no target is stored or the target is of another kind.
          return Target as ITdEventModeDeclaration;
        }
        set
        {
          // Goes through Target so that Dest is updated to match the new object.
          Target = value;
        }
      }
      
      /// <summary>Gets or sets the referenced object as TdEventOperation.</summary>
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
      
      /// <summary>Gets or sets the referenced object as TdEventTrigger.</summary>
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
      
      /// <summary>Gets or sets the referenced object as TdEventVariableDataPrototype.</summary>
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

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
        // Deleted references are never passed to the visitor.
        if (IsDeleted)
        {
          return;
        }

        visitor.Visit(this, role);
      }

      public static new ITypeDescriptor TypeDescriptor
      {
        get
        {
          // Built once on first access and cached; building it reads the descriptors of the base
          // class and of the helper interfaces.
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(TdEventVfbPortObjectRef)); 
            _typeDescriptor.XsdName = "TdEventVfbPortObjectRef";
            _typeDescriptor.QualifiedName = "TdEventVfbPortObjectRef";
            _typeDescriptor.Description = "Object reference class. Valid target types are:     TdEventModeDeclaration     TdEventOperation     TdEventTrigger     TdEventVariableDataPrototype";

            _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;  
            _typeDescriptor.LifeCycleStatus = "valid";  
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbPortObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
            // The property descriptors are taken from the interface helpers rather than created
            // here.
            _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
            _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
          }
          return _typeDescriptor;
        }
      }

      /// <summary>
      /// Every instance reports the one shared static descriptor.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
        return TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
        // The base class gets first claim on every name, so Dest and BlueprintValue are only
        // reached when it reports not found.
        object returnValue = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
          return returnValue;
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

        // found is reset so callers see an unknown name as missing.
        found = false;
        return null;
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      {
        if (base.SetPropertyValue(propertyName, value))
          return true;

        if (propertyName == "Dest")
        {
          // This is an unboxing cast, so a null value throws instead of being stored.
          Dest = (TdEventVfbPortSubtypesEnum)value;
          return true;
        }

        if (propertyName == "BlueprintValue")
        {
          // A value that is not a string is stored as null, and the call still reports success.
          BlueprintValue = value as System.String;
          return true;
        }

        return false;
      }

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
        base.WriteAttributesAsXml(xmlWriter);
        #region Dest
        // DEST is always written, with underscores turned into hyphens, so TD_EVENT_OPERATION
        // becomes TD-EVENT-OPERATION.
        xmlWriter.WriteStartAttribute("DEST");
        xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
        #endregion
        
        #region BlueprintValue
        if (BlueprintValue != null)
        {
          xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
          xmlWriter.WriteString(BlueprintValue);
          xmlWriter.WriteEndAttribute();
        }
        #endregion
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
        // Looks at the reader's current attribute by local name after the base class has seen it;
        // a name matched by neither branch leaves this object unchanged.
        base.ReadAttributesFromXml(xmlReader);
        
        #region Dest
        if (xmlReader.LocalName == "DEST")
        {
          TdEventVfbPortSubtypesEnum value;
          // Hyphens are turned back into underscores, so TD-EVENT-TRIGGER parses as
          // TD_EVENT_TRIGGER; when parsing fails Dest keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          {
            Dest = value;
          }
          return;
        }
        #endregion
        
        #region BlueprintValue
        if (xmlReader.LocalName == "BLUEPRINT-VALUE")
        {
          BlueprintValue = xmlReader.ReadContentAsString();
          return;
        }
        #endregion
      }
    }
}
