/*
 * Provides a typed reference to a CheckpointTransition and a collection of such references. Dest
 * acts as the kind of target: the typed Target getter yields the referenced object only when Dest
 * names a checkpoint transition, and the Target setter sets Dest to that kind. Dest is written as
 * the DEST XML attribute on every write, while BLUEPRINT-VALUE is written only when it is set.
 * Reading turns the hyphens written for enum names back into underscores. Property access by name
 * adds Dest and BlueprintValue to the names that the base reference handles.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A type-safe AUTOSAR object reference that denotes a CheckpointTransition.
  /// 
  /// A reference to a CheckpointTransition
  /// </summary>
  [TypeConverter(typeof(TypeConverter))]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class CheckpointTransitionObjectRef: AutosarObjectRef, ICheckpointTransitionObjectRef
  {
    #region constructors

    public CheckpointTransitionObjectRef()
    {
    }

    public CheckpointTransitionObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region interface properties

    public CheckpointTransitionSubtypesEnum Dest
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
    /// Gets or sets the object this reference points on.
    /// 
    /// The setter enables full code completion with object references.
    /// </summary>
    public new ICheckpointTransition Target
    {
      get
      {
        // Any other Dest value yields null even when a target is stored. The as cast also gives
        // null when the stored object is of another type.
        if (Dest == CheckpointTransitionSubtypesEnum.CHECKPOINT_TRANSITION)
        {
          return base.TargetAsReferrable as ICheckpointTransition;
        }
        return null;
      }
      set
      {
        // Assigning null still sets Dest, and the getter then returns null.
        base.TargetAsReferrable = value;
        Dest = CheckpointTransitionSubtypesEnum.CHECKPOINT_TRANSITION;
      }
    }
    #endregion

    #region methods

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped; the reference has no children to visit.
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
        // Built once and cached. BlueprintValue's descriptor comes from the general reference
        // helper, not from the type-specific one.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(CheckpointTransitionObjectRef));
          _typeDescriptor.XsdName = "CheckpointTransitionObjectRef";
          _typeDescriptor.QualifiedName = "CheckpointTransitionObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICheckpointTransitionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICheckpointTransitionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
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
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // Unboxing cast, so a null value throws rather than returning false.
        Dest = (CheckpointTransitionSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A non-string value is stored as null through the as cast.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    [ExcludeFromCodeCoverage()]
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is written on every call, even when Dest still holds its default enum value.
      // Underscores in the enum name become hyphens, so CHECKPOINT_TRANSITION is written as
      // CHECKPOINT-TRANSITION.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      /* BlueprintValue different from default and empty? */
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    [ExcludeFromCodeCoverage()]
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Handles the one attribute the reader is positioned on and returns after a match. Names
      // other than DEST and BLUEPRINT-VALUE are left to the base call above.
      if (xmlReader.LocalName == "DEST")
      {
        // Hyphens are turned back into underscores before parsing; when parsing fails, Dest keeps
        // its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out CheckpointTransitionSubtypesEnum dest, this as IAutosarObjectBase,"Dest"))
        {
          Dest = dest;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion

  #region fields

    private CheckpointTransitionSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;
  #endregion
  }
  #region Collection CheckpointTransitionObjectRefCollection
  /// <summary>
  /// CheckpointTransitionObjectRefCollection class.
  /// </summary>
  [TypeConverter(typeof(CollectionTypeConverter))]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class CheckpointTransitionObjectRefCollection: AutosarObjectCollection<ICheckpointTransitionObjectRef>, ICheckpointTransitionObjectRefCollection
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public CheckpointTransitionObjectRefCollection() { }

    /// <summary>
    /// Overloaded constructor 'CheckpointTransitionObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)'
    ///  to set the AUTOSAR document node object.
    /// </summary>
    /// <param name="parent"></param>

    public CheckpointTransitionObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    { }

    /// <summary>
    /// Adds the given item to the collection.
    /// </summary>
    /// <param name="item"></param>
    public new void Add(ICheckpointTransitionObjectRef item)
    {
      // Sets the collection as the parent of each reference added through this method.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to this collection.
    /// </summary>
    public new ICheckpointTransitionObjectRef AddNew()
    {
      ICheckpointTransitionObjectRef newItem;
      // Created directly with no parent; Add below attaches it to this collection.
      newItem = new CheckpointTransitionObjectRef();
      Add(newItem);
      return newItem;
    }
    /// <summary>
    /// Inserts the given item to the collection at a given position.
    /// </summary>
    /// <param name="item"></param>
    public new void Insert(Int32 index, ICheckpointTransitionObjectRef item)
    {
      base.Insert(index, item);
      // Inserted references get the collection as their parent, just as added ones do.
      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
  #endregion Collection CheckpointTransitionObjectRefCollection
}
