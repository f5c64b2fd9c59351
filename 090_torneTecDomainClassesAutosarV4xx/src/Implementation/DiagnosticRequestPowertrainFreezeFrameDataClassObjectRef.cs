/*
 * Represents a reference to a DiagnosticRequestPowertrainFreezeFrameDataClass element by adding a
 * destination kind (Dest) and an optional BlueprintValue to the base reference state. Target reads
 * the base TargetAsReferrable but exposes it only when Dest names that class, and assigning Target
 * also sets Dest to that class. Named property access asks the base class first. In XML both
 * values travel as attributes: DEST is always written with underscores turned into hyphens and
 * turned back on reading, while BLUEPRINT-VALUE appears only when a value is set.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of class DiagnosticRequestPowertrainFreezeFrameDataClassObjectRef.
  /// </summary>
  public class DiagnosticRequestPowertrainFreezeFrameDataClassObjectRef : AutosarObjectRef, IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRef
  {
    #region Fields

    /// <summary>
    /// Holds the enum's default value until it is assigned or read from the DEST attribute.
    /// </summary>
    private DiagnosticRequestPowertrainFreezeFrameDataClassSubtypesEnum _dest;
    /// <summary>
    /// Null means no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constuctors

    ///<summary>
    ///The default constructor.
    /// </summary>
    public DiagnosticRequestPowertrainFreezeFrameDataClassObjectRef() : base() { }

    ///<summary>
    ///The constructor. Creates an element of type IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRef and sets the parent.
    /// </summary>
    ///<param name="parent">The parent element</param>
    public DiagnosticRequestPowertrainFreezeFrameDataClassObjectRef(IAutosarObjectBase parent) : base(parent) { }
    #endregion Constructors

    #region IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRef Members

    #region Properties

    /// <summary>
    /// Describes the destination of this reference. The destination is an indirection documenting if the reference points to objects of a specific type or a set of types determined by the blueprint value.
    /// </summary>
    public DiagnosticRequestPowertrainFreezeFrameDataClassSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// Optional value provided, in case the reference destination is of type blueprint. If the destination is not of type blueprint, the blueprint value should be ignored.
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Target of this reference.
    /// </summary>
    public IDiagnosticRequestPowertrainFreezeFrameDataClass Target
    {
      get
      {
        // Yields null when Dest names any other subtype, or when the stored referrable does not
        // implement the interface.
        return Dest == DiagnosticRequestPowertrainFreezeFrameDataClassSubtypesEnum.DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS ? TargetAsReferrable as IDiagnosticRequestPowertrainFreezeFrameDataClass : null;
      }
      set
      {
        // Dest is set to the class value even when the assigned target is null.
        TargetAsReferrable = value;
        this.Dest = DiagnosticRequestPowertrainFreezeFrameDataClassSubtypesEnum.DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS;
      }
    }
    #endregion

    #endregion

    #region Accept method

    /// <summary>
    /// A leaf in the visit: only this object is visited and CurrentLevel is left unchanged.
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

    #region ITypeDescriptorProvider Members

    /// <summary>
    /// Returns the type descriptor.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built on first access and cached for all instances; the Dest and BlueprintValue
          // descriptors are borrowed from interface helper descriptors.
          _typeDescriptor = new TypeDescriptor(typeof (DiagnosticRequestPowertrainFreezeFrameDataClassObjectRef));
          _typeDescriptor.XsdName = "DiagnosticRequestPowertrainFreezeFrameDataClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticRequestPowertrainFreezeFrameDataClassObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
    #endregion

    #region IPropertyAccess Members

    /// <summary>
    /// Inherited names are resolved by the base class; only otherwise are Dest, returned boxed, and
    /// BlueprintValue checked.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      else if(propertyName == "Dest")
      {
        found = true;
        return Dest;
      }
      else if(propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }
      else
      {
        found = false;
        return null;
      }
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if(base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else if(propertyName == "Dest")
      {
        // A null value fails to unbox and throws NullReferenceException, and a value of an
        // incompatible type throws InvalidCastException.
        Dest = (DiagnosticRequestPowertrainFreezeFrameDataClassSubtypesEnum)value;
        return true;
      }
      else if(propertyName == "BlueprintValue")
      {
        // A non-string value becomes null, which removes the attribute from later output.
        BlueprintValue = value as string;
        return true;
      }
      else
      {
        return false;
      }
    }
    #endregion

    #region IXmlFormat Members

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is written even when Dest still holds its default value.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Handles the single attribute the reader is positioned on after the base class has had its
    /// turn. Names other than DEST and BLUEPRINT-VALUE are ignored here.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        DiagnosticRequestPowertrainFreezeFrameDataClassSubtypesEnum enumResult;
        // Hyphens are turned back into underscores before parsing; if parsing fails, Dest keeps
        // its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumResult, this, "Dest"))
        {
          Dest = enumResult;
        }
        return;
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion
  }
}
