/*
 * Typed reference to a FlexrayTpPduPool: the target itself is kept in the base's
 * TargetAsReferrable, and this class adds the DEST kind and an optional blueprint value. Target
 * only yields an object that is a pool while Dest holds FLEXRAY_TP_PDU_POOL, and setting Target
 * also sets that Dest. Named property access asks the base first and then handles Dest and
 * BlueprintValue. In XML both values are attributes, and enum names are converted between
 * underscores and hyphens.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This is an automatically generated class and is used for all cases, where the reference is only capable of storing 'FlexrayTpPduPool' elements.
  /// </summary>
  public class FlexrayTpPduPoolObjectRef : AutosarObjectRef, IFlexrayTpPduPoolObjectRef
  {
    /// <summary>
    /// Holds the enum default until set; it is always written out as the DEST attribute.
    /// </summary>
    private FlexrayTpPduPoolSubtypesEnum _dest;
    /// <summary>
    /// Null means no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    public FlexrayTpPduPoolObjectRef()
    {
    }

    public FlexrayTpPduPoolObjectRef(IAutosarObjectBase parent) : base(parent) {}

    /// <summary>
    /// The type of object that may be stored in this reference instance.
    /// </summary>
    public FlexrayTpPduPoolSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// Gets or sets the blueprint value of the reference.
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Gets or sets the referenced FlexrayTpPduPool.
    /// </summary>
    public IFlexrayTpPduPool Target 
    { 
      // Both checks must pass; if Dest holds any other value, for example one read from XML, the
      // getter returns null even when the stored target is a pool.
      get { return ((TargetAsReferrable is IFlexrayTpPduPool) && (Dest == FlexrayTpPduPoolSubtypesEnum.FLEXRAY_TP_PDU_POOL) ? TargetAsReferrable as IFlexrayTpPduPool : null); }
      set 
      { 
        // Setting a target, even null, always resets Dest to the pool kind.
        TargetAsReferrable = value; 
        Dest = FlexrayTpPduPoolSubtypesEnum.FLEXRAY_TP_PDU_POOL; 
      } 
    }
    

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
          // A reference has no child objects to visit, so the visitor level is not changed here.
          visitor.Visit(this, role);
    }

    /// <summary>
    /// Gets the metadata of this class
    /// </summary>
    new public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(FlexrayTpPduPoolObjectRef));
          _typeDescriptor.XsdName = "FlexrayTpPduPoolObjectRef";
          _typeDescriptor.QualifiedName = "FlexrayTpPduPoolObjectRef";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayTpPduPoolObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpPduPoolObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return baseValue;
      if (propertyName == "Dest")
      {
          found = true;
          object resultValue = this.Dest;
          return resultValue;
      }
      else if (propertyName == "BlueprintValue")
      {
          found = true;
          object resultValue = this.BlueprintValue;
          return resultValue;
      }
      found = false;
      return null;
    }
    
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "Dest")
      {
            // Unboxing throws InvalidCastException unless value is a boxed
            // FlexrayTpPduPoolSubtypesEnum.
            this.Dest = (FlexrayTpPduPoolSubtypesEnum)value;
            return true;
      }
      if (propertyName == "BlueprintValue")
      {
            // A non-string value stores null, which removes the attribute on output.
            this.BlueprintValue = value as string;
            return true;
      }
      return false;
    }

    #region XML-Handling

    /// <summary>
    /// Writes the atttributes of this instance as XML.
    /// </summary>
    /// <param name="xmlWriter">The xmlWriter to write into.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // The enum name has its underscores replaced by hyphens, so FLEXRAY_TP_PDU_POOL is written
      // as FLEXRAY-TP-PDU-POOL.
      xmlWriter.WriteStartAttribute("DEST"); xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-")); xmlWriter.WriteEndAttribute();
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE"); xmlWriter.WriteString(this.BlueprintValue); xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the attributes of this instance as XML.
    /// </summary>
    /// <param name="xmlReader">The xmlReader to read from.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Acts only on the attribute the reader is currently on, and returns once that attribute is
      // handled.
      if (xmlReader.LocalName == "DEST")
      {
        FlexrayTpPduPoolSubtypesEnum enumElem;
        // Hyphens are turned back into underscores before parsing; if parsing fails, Dest keeps
        // its previous value.
        if (XmlFormatUtilities.TryParseEnum<FlexrayTpPduPoolSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumElem, this, "Dest")) this.Dest = enumElem;
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // The raw attribute text is stored without any conversion.
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion

  }
}
