/*
 * Represents a reference to a distinguished partition. It holds a subtype tag (Dest), an optional
 * blueprint string and the referred object, which Target returns typed only when Dest marks the
 * distinguished-partition subtype. A type descriptor listing Dest and BlueprintValue is built once
 * and then shared. Name-based property access asks the base class first and handles these two
 * names only when the base does not. Both values travel as XML attributes, with underscores in
 * enum names written as hyphens and turned back into underscores on reading.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of BswDistinguishedPartitionObjectRef
  /// </summary>
  [System.Xml.Serialization.XmlRootAttribute("BswDistinguishedPartitionObjectRef", Namespace = "http://autosar.org/schema/r4.0", IsNullable = false)]
  [Serializable()]
  public class BswDistinguishedPartitionObjectRef : AutosarObjectRef, IBswDistinguishedPartitionObjectRef
  {
    #region Properties for ReferenceBase

    /// <summary>
    /// Subtype tag that is always written as the DEST attribute, and the only condition the Target
    /// getter checks before returning a value.
    /// </summary>
    private BswDistinguishedPartitionSubtypesEnum _dest;

    public BswDistinguishedPartitionSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// Optional text; when it is null the BLUEPRINT-VALUE attribute is left out on write.
    /// </summary>
    private String _blueprintValue;

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    #endregion

    #region IRef Members

    public IBswDistinguishedPartition Target
    {
      get
      {
        // For any other Dest value the getter returns null even when a referrable is stored; the
        // as-cast also yields null if the stored object does not implement the interface.
        if (Dest == BswDistinguishedPartitionSubtypesEnum.BSW_DISTINGUISHED_PARTITION)
        {
          return TargetAsReferrable as IBswDistinguishedPartition;
        }
        else
        {
          return null;
        }
      }
      set
      {
        // Setting Target also sets Dest, so assigning a target (null included) always fixes the
        // subtype tag to the distinguished-partition value.
        TargetAsReferrable = value;
        Dest = BswDistinguishedPartitionSubtypesEnum.BSW_DISTINGUISHED_PARTITION;
      }
    }

    #endregion

    #region Construction

    /// <overloads>Constructors</overloads>
    public BswDistinguishedPartitionObjectRef()
    {
    }

    /// <summary>
    /// With parent element for aggregated elements
    /// </summary>
    /// <param name="parent">Parent element</param>
    public BswDistinguishedPartitionObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region IProcessable Members

    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      // Deleted references are skipped entirely and the visitor never sees them.
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
    }

    #endregion

    #region IAutosarObject Members

    private static ITypeDescriptor _typeDescriptor;

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and then reused by every instance of the class.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BswDistinguishedPartitionObjectRef));
          _typeDescriptor.XsdName = "BswDistinguishedPartitionObjectRef";
          _typeDescriptor.QualifiedName = "BswDistinguishedPartitionObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswDistinguishedPartitionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The Dest descriptor comes from the interface helper, while BlueprintValue is taken
          // from the generic reference helper.
          _typeDescriptor.PropertyDescriptors.Add(IBswDistinguishedPartitionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Properties

    public override object GetPropertyValue(string propertyName, ref Boolean found)
    {
      // Try to get the value else where
      Object propertyValue = base.GetPropertyValue(propertyName, ref found);
      // Names known to the base class take precedence; only names it does not resolve reach the
      // checks below.
      if (found)
      {
        return propertyValue;
      }
      if (propertyName == "Dest")
      {
        found = true;
        return this.Dest;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return this.BlueprintValue;
      }
      // Unknown names are reported through found = false rather than by throwing.
      found = false;
      return null;
    }

    public override Boolean SetPropertyValue(string propertyName, Object value)
    {
      // Try to set the value else where
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // A null or non-enum value makes this cast throw instead of returning false.
        this.Dest = (BswDistinguishedPartitionSubtypesEnum)value; return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A value that is not a string becomes null through the as-cast, which clears
        // BlueprintValue.
        this.BlueprintValue = value as String; return true;
      }
      return false;
    }

    #endregion

    #region Methods

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // Attribute DEST
      xmlWriter.WriteStartAttribute("DEST");
      // For example, a Dest named BSW_DISTINGUISHED_PARTITION is written as
      // BSW-DISTINGUISHED-PARTITION.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        // Attribute BLUEPRINT-VALUE
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Each call handles the attribute the reader is currently on, after the base class has had
      // its turn.
      if (xmlReader.LocalName == "DEST")
      {
        BswDistinguishedPartitionSubtypesEnum parsedValue;
        // Hyphens are mapped back to underscores to match the enum names; if parsing fails, Dest
        // keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum<BswDistinguishedPartitionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),
          out parsedValue, this, "Dest"))
        {
          this.Dest = parsedValue;
        }
        // Returning here stops the attribute from also being checked against the blueprint name.
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion
  }
}
