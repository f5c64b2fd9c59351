/*
 * Models a reference whose target kind is held in Dest, with an optional BlueprintValue string
 * carried alongside it. Target reads through the inherited TargetAsReferrable slot only while Dest
 * is IMPOSITION_TIME. Setting Target forces Dest to that kind. The name-based GetPropertyValue and
 * SetPropertyValue and the cached TypeDescriptor expose Dest and BlueprintValue to generic code,
 * and each defers to the base class first. XML output writes DEST and BLUEPRINT-VALUE as
 * attributes, and ReadAttributesFromXml maps them back one attribute at a time.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;

  public class ImpositionTimeObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IImpositionTimeObjectRef
  {
    private ImpositionTimeSubtypesEnum _dest;
    private string _blueprintValue;

    public ImpositionTimeObjectRef()
      : base()
    {
    }

    public ImpositionTimeObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public ImpositionTimeSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    public IImpositionTime Target
    {
      get
      {
        // Any other Dest value yields null even when a referrable is stored. The as-cast also
        // yields null if the stored object is not an IImpositionTime.
        if (Dest == ImpositionTimeSubtypesEnum.IMPOSITION_TIME)
          return TargetAsReferrable as IImpositionTime;

        return null;
      }
      set
      {
        TargetAsReferrable = value;
        // Dest is set after the target is stored, so the getter's kind check matches what was just
        // assigned. Assigning null still sets Dest.
        Dest = ImpositionTimeSubtypesEnum.IMPOSITION_TIME;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped. A reference has no children, so the visitor level is left
      // untouched.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }

    /// <summary>
    /// Built on the first access of TypeDescriptor and then reused for the life of the process.
    /// </summary>
    static private ITypeDescriptor _typeDescriptor;
    static public new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ImpositionTimeObjectRef));
          _typeDescriptor.XsdName = @"ImpositionTimeObjectRef";
          _typeDescriptor.QualifiedName = @"ImpositionTimeObjectRef";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IImpositionTimeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors are taken by name from the interface helpers' descriptors rather
          // than built here.
          _typeDescriptor.PropertyDescriptors.Add(IImpositionTimeObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    }

    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first claim on every name, so a base property with the same name
      // would shadow these cases.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      switch (propertyName)
      {
        case @"Dest":
          found = true;
          return Dest;
        case @"BlueprintValue":
          found = true;
          return BlueprintValue;
      }

      // Unknown names report found as false and return null.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case @"Dest":
          // Unboxing cast: a value that is not an ImpositionTimeSubtypesEnum throws
          // InvalidCastException.
          Dest = (ImpositionTimeSubtypesEnum)value;
          return true;
        case @"BlueprintValue":
          // The as-cast turns any non-string value into null instead of throwing.
          BlueprintValue = value as string;
          return true;
      }

      return false;
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores but the XML uses hyphens, so IMPOSITION_TIME is written as
      // IMPOSITION-TIME. DEST is always written, while BLUEPRINT-VALUE is omitted when it is null.
      xmlWriter.WriteString(Dest.ToString().Replace('_', '-'));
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

      // Acts only on the attribute the reader is currently on. Any name other than these two falls
      // through with no effect here.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          {
            ImpositionTimeSubtypesEnum parsedValue = ImpositionTimeSubtypesEnum.IMPOSITION_TIME;
            // Hyphens are turned back into underscores before parsing, so IMPOSITION-TIME reads as
            // IMPOSITION_TIME. If TryParseEnum fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace('-', '_'), out parsedValue, this, "Dest"))
              Dest = parsedValue;
        }
          break;
        case "BLUEPRINT-VALUE":
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }
  }
}
