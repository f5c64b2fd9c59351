using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region McGroupObjectRef
  /// <summary>
  /// Implements the role "IMcGroupObjectRef".
  /// </summary>
  /// <remarks>
  /// <para>
  /// Target Role Names:<br/>
  /// 'Target' -&gt; IMcGroup.
  /// </para>
  /// </remarks>
  public class McGroupObjectRef : AutosarObjectRef, IMcGroupObjectRef
  {
    #region Fields
    
    private McGroupSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;
    #endregion
    
    #region Constructors
    
    /// <summary>
    /// Initializes a new instance of the <see cref="McGroupObjectRef"/> class.
    /// </summary>
		public McGroupObjectRef()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="McGroupObjectRef"/> class.
    /// </summary>
				public McGroupObjectRef(IAutosarObjectBase parent) : 
    base(parent)
    {
    }

    #endregion
    
    #region Properties

    /// <summary>
    /// Gets or sets the value of the IMcGroupObjectRef.Dest attribute.
    /// </summary>
		public McGroupSubtypesEnum Dest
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
    /// Gets or sets the value of the IMcGroupObjectRef.BlueprintValue attribute.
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

    /// <summary>
    /// Get or set the target 'IMcGroup' of the role 'Target'.
    /// </summary>
		public IMcGroup Target
    {
      get 
      { 
        // Target reads back as null unless Dest is MC_GROUP, even when a referrable is stored, so
        // a Dest read from XML with another subtype hides the target here.
        if (Dest == McGroupSubtypesEnum.MC_GROUP) 
          return this.TargetAsReferrable as IMcGroup;
        return null;
      }
      set 
      { 
        // The target is stored first and then Dest is forced to MC_GROUP, so a later read of
        // Target returns the same object; setting null still sets Dest.
        TargetAsReferrable = value;
        Dest = McGroupSubtypesEnum.MC_GROUP;
      }
    }

    #endregion
    
    #region Methods
    
    /// <summary>
    /// Indicates the acceptance of a class implementing the IVisitor interface.
    /// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
         return;
      visitor.Visit(this, role);
    }

    #endregion
    
    #region TypeDescriptor
    
    /// <summary>
    /// Gets the TypeDescriptor.
    /// </summary>
		public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Lazy build with no lock: two threads on first access may each build a descriptor and one
        // is kept, so construction must stay free of side effects.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(McGroupObjectRef));
          _typeDescriptor.XsdName = "McGroupObjectRef";
          _typeDescriptor.QualifiedName = "McGroupObjectRef";
          // The base descriptor is linked rather than copied, so inherited properties are found
          // through the base, and only Dest and BlueprintValue are added here.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcGroupObjectRefHelper.TypeDescriptor);
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
          _typeDescriptor.PropertyDescriptors.Add(IMcGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
          
        }
        return _typeDescriptor; 
      }
    }
    
    /// <summary>
    /// Get the TypeDescriptor of this instance.
    /// </summary>
		public override ITypeDescriptor GetTypeDescriptor() 
    {
      return McGroupObjectRef.TypeDescriptor;
    }
 
    public override object GetPropertyValue(string propertyName, ref bool found) 
    {
      // The base is asked first, so a base property of the same name wins and the switch below
      // only sees names the base does not know.
      object value = base.GetPropertyValue (propertyName, ref found);
      if (found)
        return value;
      
      switch (propertyName) 
      {
        case "Dest": 
          found = true;
          return this.Dest;
        case "BlueprintValue": 
          found = true;
          return this.BlueprintValue;
        default:
          // Reset on miss so a caller's stale true does not survive an unknown name.
          found = false;
          break;
      };
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value) 
    {
      if (base.SetPropertyValue (propertyName, value))
        return true;
      
      switch (propertyName) 
      {
        case "Dest": 
          // The unboxing cast throws InvalidCastException on null or on a value that is not a
          // McGroupSubtypesEnum, while BlueprintValue silently becomes null for a non-string.
          this.Dest = (McGroupSubtypesEnum)value; 
          return true;
        case "BlueprintValue": 
          this.BlueprintValue = value as string; 
          return true;
      };
      return false;
    }
    #endregion
    
    #region Xml Format
    
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores and the XML uses hyphens, so MC_GROUP is written as "MC-GROUP";
      // DEST is always written, BLUEPRINT-VALUE only when not null.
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
      // Called once per attribute with the reader positioned on it; names not listed here are left
      // to the base.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          McGroupSubtypesEnum enumValue;
          // The reverse mapping of the writer turns "MC-GROUP" back into MC_GROUP; when
          // TryParseEnum fails, Dest keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
            this.Dest = enumValue;
          break;
        case "BLUEPRINT-VALUE":
          this.BlueprintValue = xmlReader.ReadContentAsString();
          break;
      };
    }

    #endregion
    
  } // class McGroupObjectRef
	#endregion
  
  #region McGroupObjectRefCollection
  /// <summary>
  /// Implements a collection of type McGroupObjectRef.
  /// </summary>
  public class McGroupObjectRefCollection: AutosarObjectCollection<IMcGroupObjectRef>, IMcGroupObjectRefCollection
  {
    #region Constructors
    
    /// <summary>
    /// Initializes a new instance of the <see cref="McGroupObjectRefCollection"/> class.
    /// </summary>
    public McGroupObjectRefCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="McGroupObjectRefCollection"/> class.
    /// </summary>
    public McGroupObjectRefCollection(IAutosarObjectBase parent) :
      base (parent)
    {
    }
    #endregion

    #region Methods
    
    public void Add(IMcGroupObjectRef item)
    {
      base.Add(item);
      // The parent is set to the collection, not to the collection's owner, and only after the
      // base add succeeds.
      item.ParentElement = this;
    }

    public IMcGroupObjectRef AddNew()
    {
      var element = new McGroupObjectRef();
      Add(element);
      return element;
    }

    public void Insert(int index, IMcGroupObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
    
    #region ISortableCollection implementation
    /// <summary>
    /// Explicit implementation so Sort is reachable only through ISortableCollection.
    /// </summary>
    void ISortableCollection.Sort() { base.Sort(); }
    #endregion
  } // class McGroupObjectRefCollection
  #endregion
}
