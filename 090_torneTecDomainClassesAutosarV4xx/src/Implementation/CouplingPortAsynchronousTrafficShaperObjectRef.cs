/*
 * Holds a typed reference to an asynchronous traffic shaper, together with the kind of its target
 * and an optional blueprint value. The target object itself lives in the base reference. Dest
 * records which subtype is expected, and Target casts the base target only when Dest matches that
 * single subtype. Setting Target updates both the base target and Dest. Dest and BlueprintValue
 * are stored as XML attributes and can also be reached by name through the generic property
 * methods.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of <see cref="ICouplingPortAsynchronousTrafficShaperObjectRef"/>
  /// </summary>
  public class CouplingPortAsynchronousTrafficShaperObjectRef : AutosarObjectRef,ICouplingPortAsynchronousTrafficShaperObjectRef
  {

    #region Fields

    /// <summary>
    /// Holds the default enum value until Target is set, DEST is read from XML, or the value is
    /// assigned through SetPropertyValue.
    /// </summary>
    private CouplingPortAsynchronousTrafficShaperSubtypesEnum _dest;
    
    /// <summary>
    /// Optional, and written as the BLUEPRINT-VALUE attribute only when it is not null.
    /// </summary>
    private string _blueprintValue = null;

    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the  <see cref="CouplingPortAsynchronousTrafficShaperObjectRef"/> class.
    /// </summary>
    public CouplingPortAsynchronousTrafficShaperObjectRef()
    {
    }

    /// <summary>
    /// Initializes a new instance of the  <see cref="CouplingPortAsynchronousTrafficShaperObjectRef"/> class.
    /// </summary>
    /// <param name="parent">Defines the parent object in the containment tree.</param>
    public CouplingPortAsynchronousTrafficShaperObjectRef(IAutosarObjectBase parent) : base(parent)
    { 
    }

    #endregion

    #region Properties

    public CouplingPortAsynchronousTrafficShaperSubtypesEnum Dest
    {
      get { return _dest; }
      set
      {
        _dest = value;
      }
    }

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set
      {
        _blueprintValue = value;
      }
    }

    /// <summary>
    /// The getter hands out the base target only when Dest names the coupling port shaper subtype.
    /// If the stored object does not implement the interface, the as cast yields null.
    /// </summary>
    public ICouplingPortAsynchronousTrafficShaper Target
    {
      get
      {
        switch (Dest)
        {
          case CouplingPortAsynchronousTrafficShaperSubtypesEnum.COUPLING_PORT_ASYNCHRONOUS_TRAFFIC_SHAPER:
              return TargetAsReferrable as ICouplingPortAsynchronousTrafficShaper;
          default:
            return null;
        }
      }
      set
      {
       	// The target is stored first and Dest is then forced to the matching subtype, so the
       	// getter can return this same object afterwards.
       	TargetAsReferrable = value;
        Dest = CouplingPortAsynchronousTrafficShaperSubtypesEnum.COUPLING_PORT_ASYNCHRONOUS_TRAFFIC_SHAPER;
      }
    }


    #endregion

    #region Methods

    /// <summary>
    /// Accepts a visitor
    /// </summary>
    /// <param name="visitor">Visitor</param>
    /// <param name="role">Current role.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;
      // A reference has no child objects, so the visitor depth is not changed here.
      visitor.Visit<CouplingPortAsynchronousTrafficShaperObjectRef>(this, role);
    }


    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CouplingPortAsynchronousTrafficShaperObjectRef));
          _typeDescriptor.XsdName = "CouplingPortAsynchronousTrafficShaperObjectRef";
          _typeDescriptor.QualifiedName = "CouplingPortAsynchronousTrafficShaperObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortAsynchronousTrafficShaperObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortAsynchronousTrafficShaperObjectRefHelper.TypeDescriptor.
                                                    PropertyDescriptors["Dest"]);
          // The BlueprintValue descriptor comes from the generic reference helper, not from the
          // interface helper of this type.
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.
                                                    PropertyDescriptors["BlueprintValue"]);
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
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return obj;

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
        return true;

      if (propertyName == "Dest")
      {
        // The unboxing cast throws if the value is null or is not this enum type.
        Dest = (CouplingPortAsynchronousTrafficShaperSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A value that is not a string becomes null, which clears the blueprint value.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }




    #region IXmlFormat

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written. Underscores in the enum name become hyphens, so
      // COUPLING_PORT_ASYNCHRONOUS_TRAFFIC_SHAPER is written as
      // COUPLING-PORT-ASYNCHRONOUS-TRAFFIC-SHAPER.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // The reader is positioned on a single attribute, and only the one it is on is handled.
      // Names this type does not know are left to the base class call above.
      if (xmlReader.LocalName == "DEST")
      {
        CouplingPortAsynchronousTrafficShaperSubtypesEnum dest;
        // Hyphens are turned back into underscores to match the enum member names. If parsing
        // fails, Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum<CouplingPortAsynchronousTrafficShaperSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
        {
          this.Dest = dest;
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


    #endregion
  }
}
