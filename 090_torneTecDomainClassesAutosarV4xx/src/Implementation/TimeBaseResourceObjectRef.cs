using System.Xml.Serialization;
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;  
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Object reference class. Valid target types are:     SynchronizedTimeBaseConsumer     SynchronizedTimeBaseProvider
  /// </summary>
  [XmlType("TimeBaseResourceObjectRef",Namespace = "http://autosar.org/schema/r4.0")]
  public class TimeBaseResourceObjectRef : AutosarObjectRef, ITimeBaseResourceObjectRef
  {

    #region Simple attributes
    #region Dest
    /// <summary>
    /// Defaults to None until a target is assigned or a DEST attribute is read.
    /// </summary>
    private TimeBaseResourceSubtypesEnum _dest;

    /// <summary>
    /// The metaclass of the target of this reference.
    /// </summary>
    [XmlIgnore] 
    public TimeBaseResourceSubtypesEnum Dest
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
    #endregion // Dest
    #region BlueprintValue
    private string _blueprintValue;

    /// <summary>
    /// This attribute specifies the value for the atpBlueprintValue. It normally references a ReferrableBlueprint.
    /// </summary>
    [XmlIgnore] 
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
    #endregion // BlueprintValue
    #endregion // Simple attributes

    #region Constructors

    /// <summary>
    /// Creates an instance of the TimeBaseResourceObjectRef class.
    /// </summary>
    public TimeBaseResourceObjectRef()
    {
    }

    /// <summary>
    /// Creates an instance of the TimeBaseResourceObjectRef class given an existing parent object.
    /// </summary>
    public TimeBaseResourceObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion // Constructors

    #region Object reference properties

    #region Target
    /// <summary>
    /// Gets or sets an object of type ITimeBaseResource.
    /// </summary>
    public ITimeBaseResource Target
    {
      get
      {
        // Every known subtype, including None, returns the same cast; only an enum value outside
        // these four gives null.
        if (Dest == TimeBaseResourceSubtypesEnum.None)
        {
          return TargetAsReferrable as ITimeBaseResource;
        }
        if (Dest == TimeBaseResourceSubtypesEnum.SYNCHRONIZED_TIME_BASE_CONSUMER)
        {
          return TargetAsReferrable as ITimeBaseResource;
        }
        if (Dest == TimeBaseResourceSubtypesEnum.SYNCHRONIZED_TIME_BASE_PROVIDER)
        {
          return TargetAsReferrable as ITimeBaseResource;
        }
        if (Dest == TimeBaseResourceSubtypesEnum.TIME_BASE_RESOURCE)
        {
          return TargetAsReferrable as ITimeBaseResource;
        }
        
        
		return null;
      }
      set
      {
        // The target is stored before its type is checked, so a null value clears the target
        // and skips the throw.
        TargetAsReferrable = value;
        // The consumer test runs before the provider test, so an object implementing both is
        // recorded as a consumer.
        if (value is ISynchronizedTimeBaseConsumer)
        {
          Dest =  TimeBaseResourceSubtypesEnum.SYNCHRONIZED_TIME_BASE_CONSUMER;
		  return;
        }
        if (value is ISynchronizedTimeBaseProvider)
        {
          Dest =  TimeBaseResourceSubtypesEnum.SYNCHRONIZED_TIME_BASE_PROVIDER;
		  return;
        }
        if (value != null)
        {
          Dest =  TimeBaseResourceSubtypesEnum.TIME_BASE_RESOURCE;
		  return;
        }
        // A null value only clears the target and leaves Dest as it was.
        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    #endregion
    #region TargetAsSynchronizedTimeBaseConsumer
    /// <summary>
    /// Gets or sets an object of type ISynchronizedTimeBaseConsumer.
    /// </summary>
    public ISynchronizedTimeBaseConsumer TargetAsSynchronizedTimeBaseConsumer
    {
      get
      {
        // Null when the target is of the other subtype or is unset.
        return Target as ISynchronizedTimeBaseConsumer;
      }
      set
      {
        Target = value;
      }
    }

    #endregion
    #region TargetAsSynchronizedTimeBaseProvider
    /// <summary>
    /// Gets or sets an object of type ISynchronizedTimeBaseProvider.
    /// </summary>
    public ISynchronizedTimeBaseProvider TargetAsSynchronizedTimeBaseProvider
    {
      get
      {
        return Target as ISynchronizedTimeBaseProvider;
      }
      set
      {
        Target = value;
      }
    }

    #endregion
    #endregion // Object reference properties

    #region AcceptVisitor

    /// <summary>
    /// Accepts a visitor for this object.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">The role under which this object is visited.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
        // A reference is a leaf: no child visits and no level change.
        visitor.Visit(this, role);
    }
    #endregion // AcceptVisitor

    #region TypeDescriptors
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        { 
          _typeDescriptor = new TypeDescriptor(typeof(TimeBaseResourceObjectRef));
        
          _typeDescriptor.XsdName = "TimeBaseResourceObjectRef";
          _typeDescriptor.QualifiedName = "TimeBaseResourceObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     SynchronizedTimeBaseConsumer     SynchronizedTimeBaseProvider";
        
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
        
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeBaseResourceObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(ITimeBaseResourceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return (TimeBaseResourceObjectRef.TypeDescriptor);
    }
    #endregion
		#region GetPropertyValue

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // work around since the aggregating interfaces do not allow value type inheritance
      object v = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return v;
      }

			if (propertyName == "Dest") { found = true; return Dest; }
			if (propertyName == "BlueprintValue") { found = true; return BlueprintValue; }

      found = false;
      return null;
    }

    #endregion // GetPropertyValue

    #region SetPropertyValue

    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

			// A direct unboxing cast; a boxed int or a string throws InvalidCastException rather
			// than converting.
			if (propertyName == "Dest") { Dest = (TimeBaseResourceSubtypesEnum)value ; return true; }
			if (propertyName == "BlueprintValue") { BlueprintValue = value as string ; return true; }
			 
      return false;
    }
    #endregion // SetPropertyValue

    #region ReadWriteElementsFromToXml
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores and XML uses hyphens, so SYNCHRONIZED_TIME_BASE_PROVIDER is
      // written as SYNCHRONIZED-TIME-BASE-PROVIDER. DEST is always written, including None.
      xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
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
      // Called once per attribute, with the reader positioned on that attribute; unknown attribute
      // names are ignored.
      switch (xmlReader.LocalName)
      {

        case "DEST":
        {
			TimeBaseResourceSubtypesEnum value;
		  	// Hyphens are turned back into underscores to match the enum names; on a parse failure
		  	// Dest keeps its current value.
		  	if (XmlFormatUtilities.TryParseEnum<TimeBaseResourceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out value, this, "Dest"))
			{
          
			Dest = value;
			}
        }
        break;
        case "BLUEPRINT-VALUE":
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }

    #endregion
  } // End of class TimeBaseResourceObjectRef
} // End of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
