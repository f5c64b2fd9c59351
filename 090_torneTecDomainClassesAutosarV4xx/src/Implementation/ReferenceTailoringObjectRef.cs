/*
 * Holds an AUTOSAR reference whose target is a reference tailoring, together with the target's
 * subtype (Dest) and an optional blueprint value. Dest drives both the typed Target accessor and
 * the DEST XML attribute, and assigning Target also sets Dest so the two stay in step. Name-based
 * property access and XML attribute reading and writing first defer to AutosarObjectRef, and
 * handle Dest and BlueprintValue only when the base does not. A static type descriptor, built on
 * first use, records the XSD name, base type, realized interfaces and the two own properties.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ReferenceTailoringObjectRef : AutosarObjectRef, IReferenceTailoringObjectRef
  {
#region Local Attributes
    /// <summary>
    /// Starts at the enum's default value until it is set or read from XML; Target only yields an
    /// object when it is REFERENCE_TAILORING.
    /// </summary>
    private ReferenceTailoringSubtypesEnum _dest;
    private string _blueprintValue = null; // note use defaults attributes may be null
#endregion

#region Constructor
    public ReferenceTailoringObjectRef()
      : base() { }

    public ReferenceTailoringObjectRef(IAutosarObjectBase parent)
      : base(parent) { }
#endregion 

#region Implementation of IReferenceTailoringObjectRef

    public ReferenceTailoringSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>Target of reference if only one target choice is defined.
    /// For choice of subtypes use respective property TargetAs<target type>.
    /// </summary>
    public IReferenceTailoring Target
    {  // default handling
      get
      {
        // Any Dest other than REFERENCE_TAILORING yields null, and the as-cast also yields null
        // when the stored referrable does not implement IReferenceTailoring.
        switch (this.Dest)
        {
          case ReferenceTailoringSubtypesEnum.REFERENCE_TAILORING:
            return TargetAsReferrable as IReferenceTailoring;
          default:
            return null; // object cannot be handled
        }
      }
      set
      {
        this.TargetAsReferrable = value;
        // Dest is set after the target so that a later get maps back through the
        // REFERENCE_TAILORING branch; it is set even when value is null.
        this.Dest = ReferenceTailoringSubtypesEnum.REFERENCE_TAILORING;
      }
    }
#endregion

#region Overrides

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped entirely, so visitors never see them.
      if (this.IsDeleted) { return; }

      visitor.Visit(this, role);
    }
#endregion

#region TypeDescriptor static properties

    private static ITypeDescriptor _typeDescriptor;
    public  static ITypeDescriptor TypeDescriptor
    {  // is constructed at first get
      get
      {
        // Built once on first access and cached in a static field shared by all instances; the
        // property descriptors are taken from the interface helpers' descriptors.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ReferenceTailoringObjectRef));
          _typeDescriptor.XsdName        = "ReferenceTailoringObjectRef";
          _typeDescriptor.QualifiedName  = "ReferenceTailoringObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // define realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferenceTailoringObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // define properties
          _typeDescriptor.PropertyDescriptors.Add(IReferenceTailoringObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor; 
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    { return TypeDescriptor; }
#endregion

#region IAutosarObject overrides

    public override object GetPropertyValue(string propertyName, ref bool found)
    { // Providing access to pot. implemented interfaces' properties without casting
      // Base properties are tried first, so a name the base knows shadows the cases below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) { return value; }

      switch (propertyName)
      {
        case "Dest":
           found = true; return this.Dest;
        case "BlueprintValue":
           found = true; return this.BlueprintValue;
        default:
           found = false; return null;
      }
    }

    public override bool SetPropertyValue(string propertyName, object value)
    { // Providing access to pot. implemented interfaces' properties without casting
      if (base.SetPropertyValue(propertyName, value)) { return true; }

      switch (propertyName)
      {
        case "Dest":
           // This is an unboxing cast, so a null or a value of another type throws instead of
           // returning false.
           this.Dest = (ReferenceTailoringSubtypesEnum)value; break;
        case "BlueprintValue":
           // The as-cast stores null for a non-string value, which clears the attribute.
           this.BlueprintValue = value as string; break;
        default:
          return false;
      }
      return true;
    }

    /// <summary>Writes the element's (inline) attribute content as XML.
    /// Caution: The xmlWriter.WriteStartElement(..) has already been written
    /// (by AutosarObject). <seealso cref="IAutosarObject.ReadAttributesFromXml"/></summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
        // DEST is always written, with underscores turned into hyphens, so REFERENCE_TAILORING is
        // written as REFERENCE-TAILORING.
        xmlWriter.WriteStartAttribute("DEST");
        xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is omitted while it is null, which is the field's default.
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>Reads the element's (inline) attribute content from XML.
    /// Is called from ReadFromXml.
    /// Caution: the xmlReader.ReadStartElement(..) has already been read
    /// (by AutosarObject).</summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // The reader is positioned on one attribute per call; names other than these two are left to
      // the base.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          ReferenceTailoringSubtypesEnum eValue;
          // Reverses the writer's mapping, so REFERENCE-TAILORING becomes REFERENCE_TAILORING
          // before parsing; if parsing fails, Dest keeps its previous value.
          string restriction = xmlReader.ReadContentAsString().Replace("-", "_");
          if (XmlFormatUtilities.TryParseEnum(restriction, out eValue, this, "Dest"))
          {
            this.Dest = eValue;
          }
          break;
        case "BLUEPRINT-VALUE":
          this.BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }
#endregion
  }
}
