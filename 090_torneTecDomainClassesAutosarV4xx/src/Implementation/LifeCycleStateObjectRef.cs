/*
 * Holds a reference to a life cycle state, recorded as a subtype tag (Dest) plus an optional
 * blueprint string, on top of what AutosarObjectRef provides. Generic code reaches the two values
 * through the lazily built type descriptor and the by-name get and set methods. Each of those
 * methods asks the base class first and handles the two local names only when the base does not.
 * In XML both values are attributes: DEST is written with underscores turned into hyphens, and
 * reading turns them back.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class LifeCycleStateObjectRef : AutosarObjectRef, ILifeCycleStateObjectRef
  {
    LifeCycleStateSubtypesEnum _dest;
    string _blueprintValue;

    static ITypeDescriptor _typeDescriptor;

    public LifeCycleStateObjectRef()
    { }
    public LifeCycleStateObjectRef(IAutosarObjectBase parent)
      : base(parent)
    { }

    public LifeCycleStateSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// The getter returns the stored target only while Dest is LIFE_CYCLE_STATE, and null for any
    /// other tag. A target that is not an ILifeCycleState also comes back as null because of the
    /// "as" cast. The setter stores the target and then sets the tag, so a later get returns it.
    /// </summary>
    public ILifeCycleState Target
    {
      get
      {
        switch (Dest)
        {
          case LifeCycleStateSubtypesEnum.LIFE_CYCLE_STATE: return TargetAsReferrable as ILifeCycleState;
          default: return null;
        }
      }

      set
      {
        TargetAsReferrable = value;
        Dest = LifeCycleStateSubtypesEnum.LIFE_CYCLE_STATE;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted reference is skipped, so the visitor never sees it.
      if (IsDeleted) return;
      visitor.Visit(this, role);
    }

    /// <summary>
    /// Built on the first read, then kept in the static field and returned by every later read.
    /// </summary>
    new public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(LifeCycleStateObjectRef));
          _typeDescriptor.XsdName = "LifeCycleStateObjectRef";
          _typeDescriptor.QualifiedName = "LifeCycleStateObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILifeCycleStateObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(ILifeCycleStateObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// An unknown name leaves found false and returns null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnValue;
      }

      switch (propertyName)
      {
        case "Dest": found = true; return Dest;
        case "BlueprintValue": found = true; return BlueprintValue;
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

      switch (propertyName)
      {
        case "Dest":
          // The value must be a boxed LifeCycleStateSubtypesEnum, because the direct cast throws
          // for any other value.
          Dest = (LifeCycleStateSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          // A value that is not a string becomes null through "as", which clears BlueprintValue.
          BlueprintValue = value as String;
          return true;
      }
      return false;
    }

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
        // DEST is always written, even for the default tag. For example, LIFE_CYCLE_STATE is
        // written as "LIFE-CYCLE-STATE".
        xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
    
      // When BlueprintValue is null the attribute is left out, so reading the XML back leaves it
      // null.
      if (BlueprintValue !=null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
          xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Only the attribute the reader is on is handled, and each branch returns once it has
      // matched.
      if (xmlReader.LocalName == "DEST")
      {
        LifeCycleStateSubtypesEnum dest;
        // Hyphens are turned back into underscores before parsing, so "LIFE-CYCLE-STATE" becomes
        // LIFE_CYCLE_STATE. If the parse fails, Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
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
  }
}
