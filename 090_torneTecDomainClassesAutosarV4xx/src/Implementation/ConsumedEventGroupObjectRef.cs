/*
 * Models a reference to a consumed event group: Dest records what kind of element is referenced
 * and BlueprintValue holds optional text, while the element itself is kept by the base reference
 * as TargetAsReferrable. Target reads that element through a Dest check, and writing Target sets
 * both. Lookup and assignment by property name try the base class first, so its properties win
 * over Dest and BlueprintValue. XML writing and reading call the base class first and then handle
 * the DEST and BLUEPRINT-VALUE attributes.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ConsumedEventGroupObjectRef : AutosarObjectRef, IConsumedEventGroupObjectRef
  {
    #region Attributes
    
    private ConsumedEventGroupSubtypesEnum _dest;
    
    private string _blueprintValue;
    
    #endregion

    #region Constructors

    public ConsumedEventGroupObjectRef()
    {}
    
    public ConsumedEventGroupObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region Properties

    public ConsumedEventGroupSubtypesEnum Dest
    { 
      get {return _dest; }
      set {_dest = value;}
    }

    public string BlueprintValue
    { 
      get {return _blueprintValue; }
      set {_blueprintValue = value;}
    }

    /// <summary>
    /// Returns the stored target only while Dest is CONSUMED_EVENT_GROUP; any other Dest value
    /// gives null even if a target is stored, and a stored object of another type also gives null
    /// through the as cast.
    /// </summary>
    public IConsumedEventGroup Target
    {
      get
      {
        switch (Dest)
        {
          case ConsumedEventGroupSubtypesEnum.CONSUMED_EVENT_GROUP:
            
            return this.TargetAsReferrable as IConsumedEventGroup;
          
          default:
            
            return null;
        }
      }
      
      // Dest is set to CONSUMED_EVENT_GROUP even when null is assigned.
      set
      {
        TargetAsReferrable = value;
        Dest = ConsumedEventGroupSubtypesEnum.CONSUMED_EVENT_GROUP;
      }
    }

    #endregion


    #region Methods

    /// <summary>
    /// Deleted references are skipped, so visitors never see them.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      
      visitor.Visit(this, role);
    }

    #endregion
    
    #region Reflection

    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Built on first access and cached in the static field, so every instance shares one
    /// descriptor. It chains to the AutosarObjectRef descriptor and lists the realised interfaces
    /// plus the Dest and BlueprintValue property descriptors taken from the interface helpers.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (_typeDescriptor == null)
        {        
          _typeDescriptor = new TypeDescriptor(typeof(ConsumedEventGroupObjectRef));
          _typeDescriptor.XsdName = "ConsumedEventGroupObjectRef";
          _typeDescriptor.QualifiedName = "ConsumedEventGroupObjectRef";
          _typeDescriptor.BaseTypeDescriptor= AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IConsumedEventGroupObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IConsumedEventGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
    /// found tells callers whether the name was recognised at all, which a null return alone cannot
    /// show because BlueprintValue may be null; names unknown here and in the base leave found
    /// false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      
      switch (propertyName)
      {
        case "Dest":
          
          found = true;
          return Dest;

        case "BlueprintValue":
          
          found = true;
          return BlueprintValue;
      }
      
      found = false;
      return null;
    }

    /// <summary>
    /// Returns false for names that neither this class nor the base handles. A value that is not a
    /// string sets BlueprintValue to null rather than failing, while Dest needs a value that
    /// unboxes to ConsumedEventGroupSubtypesEnum.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "Dest":
          
          Dest = (ConsumedEventGroupSubtypesEnum) value;
          return true;

        case "BlueprintValue":
          
          BlueprintValue = value as string;
          return true;
      }
      
      return false;
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores where the XML uses hyphens, so CONSUMED_EVENT_GROUP is written
      // as CONSUMED-EVENT-GROUP; ReadAttributesFromXml reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      
      // A null BlueprintValue leaves the attribute out entirely, whereas DEST is written every
      // time.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    
    /// <summary>
    /// Handles the one attribute the reader is positioned on, chosen by its local name; names other
    /// than DEST and BLUEPRINT-VALUE are left to the base call and ignored here.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      
      switch (xmlReader.LocalName)
      {
        case "DEST":

          ConsumedEventGroupSubtypesEnum dest;
          // If the text does not parse to an enum member, Dest keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum<ConsumedEventGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
          {
            this.Dest = dest;
          }
          
          return;
          
        case "BLUEPRINT-VALUE":
          
          BlueprintValue = xmlReader.ReadContentAsString();
          return;
      }
    }
    #endregion
  }
}
