/*
 * Holds a typed reference to a J1939 NM node: the Dest kind tag and an optional blueprint value,
 * layered over the target kept by the base reference class. Assigning Target stores the referrable
 * and marks Dest as the node kind. Name-based property access and the XML attribute pair always
 * try the base class first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class J1939NmNodeObjectRef : AutosarObjectRef, IJ1939NmNodeObjectRef
  {
    private J1939NmNodeSubtypesEnum _dest;

    private string _blueprintValue;

    public J1939NmNodeObjectRef() : base() { }

    public J1939NmNodeObjectRef(IAutosarObjectBase parent) : base(parent) { }

    public J1939NmNodeSubtypesEnum Dest
    {
      get { return this._dest; }
      set { this._dest = value; }
    }

    public string BlueprintValue
    {
      get { return this._blueprintValue; }
      set { this._blueprintValue = value; }
    }

    /// <summary>
    /// Reads back null whenever Dest holds another kind, and also when the stored referrable does
    /// not implement IJ1939NmNode, since the getter uses an as cast.
    /// </summary>
    public IJ1939NmNode Target
    {
      get
      {
        if (Dest == J1939NmNodeSubtypesEnum.J_1939_NM_NODE)
        {
          return this.TargetAsReferrable as IJ1939NmNode;
        }
        else
        {
          return null;
        }
      }
      // The target is stored before Dest is set, so the getter resolves it afterwards. A value
      // that is not an IAutosarReferrableObject fails the explicit cast and throws before either
      // field changes.
      set
      {
        this.TargetAsReferrable = (IAutosarReferrableObject)value;
        Dest = J1939NmNodeSubtypesEnum.J_1939_NM_NODE;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted) { return; }
      visitor.Visit(this, role);
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Built on first access and cached in the static field, so all instances share one descriptor;
    /// the Dest and BlueprintValue descriptors are taken from the interface helper descriptors.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(J1939NmNodeObjectRef));
          _typeDescriptor.XsdName = @"J1939NmNodeObjectRef";
          _typeDescriptor.QualifiedName = @"J1939NmNodeObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939NmNodeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NmNodeObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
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
      if (found) { return value; }
      if (propertyName == @"Dest")
      {
        found = true;
        return Dest;
      }
      if (propertyName == @"BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) { return true; }
      if (propertyName == @"Dest")
      {
        // This is an unboxing cast, so a null value throws here instead of the method returning
        // false; for BlueprintValue below, a non-string quietly becomes null.
        Dest = (J1939NmNodeSubtypesEnum)value;
        return true;
      }
      if (propertyName == @"BlueprintValue")
      {
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute(@"DEST");
      // DEST is written even when Dest was never set, as the enum name with underscores turned
      // into hyphens, e.g. J_1939_NM_NODE becomes J-1939-NM-NODE.
      xmlWriter.WriteString(Dest.ToString().Replace(@"_", @"-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Handles one attribute per call, chosen by the reader's current LocalName; J-1939-NM-NODE
      // maps back to J_1939_NM_NODE, and if TryParseEnum fails Dest keeps its earlier value.
      if (xmlReader.LocalName == @"DEST")
      {
        J1939NmNodeSubtypesEnum dest;
        if (XmlFormatUtilities.TryParseEnum<J1939NmNodeSubtypesEnum>(xmlReader.ReadContentAsString().Replace(@"-", @"_"), out dest, this, @"Dest"))
        {
          Dest = dest;
        }
        return;
      }
      if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
  }
}
