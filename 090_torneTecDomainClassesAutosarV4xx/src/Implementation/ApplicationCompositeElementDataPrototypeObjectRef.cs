/*
 * Holds a reference whose target is one composite data element and keeps a subtype tag, Dest, in
 * step with that target. Assigning Target stores the referenced object on the base class and sets
 * Dest from the target's runtime interface. Reading Target returns the object only while Dest
 * holds one of the four known subtype values. Dest and BlueprintValue can also be read and set by
 * name through GetPropertyValue and SetPropertyValue, and they travel as the DEST and
 * BLUEPRINT-VALUE XML attributes. A static type descriptor, built on first use, publishes the same
 * two properties to generic code.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


#region AUTOSAR namespace

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region AUTOSAR implementation


  /// <summary>
  /// Object reference class. Valid target types are:    
  /// ApplicationArrayElement    
  /// ApplicationAssocMapElement    
  /// ApplicationRecordElement
  /// </summary>
  public class ApplicationCompositeElementDataPrototypeObjectRef :
    AutosarObjectRef, IApplicationCompositeElementDataPrototypeObjectRef
  {
    #region AUTOSAR pragmas
    #endregion // AUTOSAR pragmas


    #region Fields
    /// <summary>
    /// Subtype tag of the target. Target's getter and setter read and write it, and it is
    /// serialized as the DEST attribute.
    /// </summary>
    private ApplicationCompositeElementDataPrototypeSubtypesEnum _dest;
    /// <summary>
    /// Optional text that is written as BLUEPRINT-VALUE only when it is not null.
    /// </summary>
    private string _blueprintValue;
    /// <summary>
    /// Shared by all instances and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion // Fields


    #region Construction and destruction

    #region AUTOSAR package visibility
    /// <summary>
    /// For internal use only.
    /// </summary>
    public ApplicationCompositeElementDataPrototypeObjectRef()
    {
    }

    /// <summary>
    /// For internal use only.
    /// </summary>
    public ApplicationCompositeElementDataPrototypeObjectRef(
      IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion // AUTOSAR package visibility

    #endregion // Construction and destruction


    #region IApplicationCompositeElementDataPrototypeObjectRef Members

    /// <see cref="IApplicationCompositeElementDataPrototypeObjectRef.Dest" />
    public ApplicationCompositeElementDataPrototypeSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <see cref="IApplicationCompositeElementDataPrototypeObjectRef.BlueprintValue" />
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <see cref="IApplicationCompositeElementDataPrototypeObjectRef.Target" />
    public IApplicationCompositeElementDataPrototype Target
    {
      get
      {
        // Each of the four recognized Dest values returns the stored referrable cast to the
        // composite interface. Any other Dest value gives null, even when a target object is
        // stored.
        if (Dest == ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_ARRAY_ELEMENT)
          return TargetAsReferrable as IApplicationCompositeElementDataPrototype;

        if (Dest == ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_ASSOC_MAP_ELEMENT)
          return TargetAsReferrable as IApplicationCompositeElementDataPrototype;

        if (Dest == ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_RECORD_ELEMENT)
          return TargetAsReferrable as IApplicationCompositeElementDataPrototype;

        if (Dest == ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE)
          return TargetAsReferrable as IApplicationCompositeElementDataPrototype;

        return null;
      }
      set
      {
        // The object is stored before Dest is chosen, so a null value clears the target and leaves
        // Dest at its previous value.
        TargetAsReferrable = (IAutosarReferrableObject)value;

        // Checks run from the specific interfaces to the general case. For example, an object that
        // implements IApplicationRecordElement but neither of the two interfaces above it gets
        // APPLICATION_RECORD_ELEMENT.
        if (value is IApplicationArrayElement)
        {
          Dest = ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_ARRAY_ELEMENT;
          return;
        }

        if (value is IApplicationAssocMapElement)
        {
          Dest = ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_ASSOC_MAP_ELEMENT;
          return;
        }

        if (value is IApplicationRecordElement)
        {
          Dest = ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_RECORD_ELEMENT;
          return;
        }

        // A non-null target that implements none of the three element interfaces is tagged with
        // the general composite value.
        if (value != null)
        {
          Dest = ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE;
          return;
        }
        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    /// <see cref="IApplicationCompositeElementDataPrototypeObjectRef.TargetAsApplicationArrayElement" />
    public IApplicationArrayElement TargetAsApplicationArrayElement { 
      // Returns null when the stored target is not an array element, and also when Dest rules the
      // target out. Setting goes through Target, so Dest follows the assigned object.
      get { return Target as IApplicationArrayElement; } 
      set { Target = value; } 
    }

    /// <see cref="IApplicationCompositeElementDataPrototypeObjectRef.TargetAsApplicationAssocMapElement" />
    public IApplicationAssocMapElement TargetAsApplicationAssocMapElement { 
      get { return Target as IApplicationAssocMapElement; } 
      set { Target = value; } 
    }

    /// <see cref="IApplicationCompositeElementDataPrototypeObjectRef.TargetAsApplicationRecordElement" />
    public IApplicationRecordElement TargetAsApplicationRecordElement { 
      get { return Target as IApplicationRecordElement; } 
      set { Target = value; } 
    }

    #endregion // IApplicationCompositeElementDataPrototypeObjectRef Members
    #region IAutosarObject Members

    /// <see cref="IAutosarObject.AcceptVisitor" />
    public override void AcceptVisitor(
      IVisitor visitor,
      string role = null)
    {
      // Deleted references are skipped. The reference has no children, so only this object is
      // visited.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }
    #endregion // IAutosarObject Members


    #region ITypeProvider Members

    /// <see cref="IAutosarObjectBase.TypeDescriptor" />
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Filled once; later reads return the cached descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ApplicationCompositeElementDataPrototypeObjectRef));
          _typeDescriptor.XsdName = "ApplicationCompositeElementDataPrototypeObjectRef";
          _typeDescriptor.QualifiedName = "ApplicationCompositeElementDataPrototypeObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are: " +
            "    ApplicationArrayElement " +
            "    ApplicationAssocMapElement " +
            "    ApplicationRecordElement";
          // Chains to the base reference descriptor so that inherited properties are found through
          // it.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Declares the interfaces this class realizes, from the specific reference interface
          // down to the general object interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Only Dest and BlueprintValue are listed, which are the same two names handled by
          // GetPropertyValue and SetPropertyValue below.
          _typeDescriptor.PropertyDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <see cref="IAutosarObjectBase.GetTypeDescriptor" />
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion // ITypeProvider Members

    #region IAutosarObjectBase Members

    /// <see cref="IAutosarObjectBase.GetPropertyValue" />
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with a matching name wins over the two
      // handled here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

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

      // An unknown name reports found as false and returns null.
      found = false;
      return null;
    }

    /// <see cref="IAutosarObjectBase.SetPropertyValue" />
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "Dest")
      {
        // The value must be a boxed ApplicationCompositeElementDataPrototypeSubtypesEnum, because
        // the cast does no conversion from strings or other types.
        Dest = (ApplicationCompositeElementDataPrototypeSubtypesEnum)value;
        return true;
      }

      if (propertyName == "BlueprintValue")
      {
        // A value that is not a string stores null.
        BlueprintValue = value as string;
        return true;
      }

      return false;
    }
    #endregion // IAutosarObjectBase Members

    #region IXmlFormat Members

    /// <see cref="IXmlFormat.WriteAttributesAsXml" />
    public override void WriteAttributesAsXml(
      XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names become XML tokens by swapping underscores for hyphens, so
      // APPLICATION_ARRAY_ELEMENT is written as APPLICATION-ARRAY-ELEMENT, and
      // ReadAttributesFromXml reverses this. DEST is written in every case, even when Dest was
      // never set.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <see cref="IXmlFormat.ReadAttributesFromXml" />
    public override void ReadAttributesFromXml(
      XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Acts on the attribute the reader is positioned on, so one call handles one attribute.
      // Other names fall through unchanged.
      if (xmlReader.LocalName == "DEST")
      {
        ApplicationCompositeElementDataPrototypeSubtypesEnum value;
        // Hyphens turn back into underscores before parsing, so APPLICATION-RECORD-ELEMENT becomes
        // APPLICATION_RECORD_ELEMENT. Dest changes only when parsing succeeds.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          Dest = value;
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // Stored as read, with no conversion.
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion // IXmlFormat Members
  }
  #endregion // AUTOSAR implementation
}
#endregion // AUTOSAR namespace
