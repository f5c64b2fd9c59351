namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Runtime.Serialization;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This is a <c><b>collection class</b></c>.  
  /// It aggregates object references. All other properties should be readonly.
  /// FOR EXAMPLE: <c>AutosarRef0 = obj;</c> and <c>obj = AutosarRef0;</c> are possible, 
  /// <c>AutosarRef0.WhatEverPropery = "instance01";</c> is not!!!
  /// </summary>
  public class CryptoCertificateObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, ICryptoCertificateObjectRef, IAutosarObjectRef
  {
    #region Constructors

    /// <summary>
    /// Creates a new reference without a parent.
    /// </summary>
    public CryptoCertificateObjectRef()
    {
    }

    /// <summary>
    /// Creates a new reference aggregated by the given parent.
    /// </summary>
    public CryptoCertificateObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion // Constructors

    #region ICryptoCertificateObjectRef interface realization

    /// <summary>
    /// Enum field, so a new reference starts at the enum's default member until Dest or Target is
    /// set.
    /// </summary>
    private CryptoCertificateSubtypesEnum _dest;

    /// <summary>
    /// This attribute indicates the M1 meta class or subclass which is the object of the reference. In 
    /// case of metamodel subclasses, the existing serialization rules also apply:
    /// All models using such a subclass shall indicate the metamodel version in the schema.
    /// The M1 tool shall import all referenced models using such a subclass using the same metamodel 
    /// version in order to guarantee consistency.
    /// Before an M1 tool serializes a AUTOSAR object that condenses its related objects via AUTOSAR 
    /// references, it has to check whether referenced object might be of a subclass of the reference 
    /// target type. If this is the case, the respective &quot;DEST&quot; attribute has to indicate the correct 
    /// subclass. This allows an M1 tool to create any required additional objects upon reading.
    /// </summary>
    [DataMember(Order=98)]
    [GlobalEnumeration("CryptoCertificate_subtypes")]
    public CryptoCertificateSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    private string _blueprintValue;

    /// <summary>
    /// This attribute allows a referencing element to provide a textual default value that could be used 
    /// as default so as to reference the target element (e.g. used in a value blueprint). &lt;xsd:element name=
    /// &quot;SHORT-LABEL&quot; type=&quot;a:NameToken&quot; minOccurs=&quot;0&quot; form=&quot;unqualified&quot;&gt;
    /// </summary>
    [DataMember(Order=99, EmitDefaultValue=false)]
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Gets the target of this reference.
    /// </summary>
    public ICryptoCertificate Target
    {
      // Gives null unless Dest names the certificate type, even when a target is stored, so a
      // reference read with another DEST value does not resolve here.
      get
      {
        // return the target object only when dest is set correctly
        if (this.Dest == CryptoCertificateSubtypesEnum.CRYPTO_CERTIFICATE)
        {
          // Also null when the stored target does not implement ICryptoCertificate.
          return TargetAsReferrable as ICryptoCertificate;
        }

        return null;
      }
      set
      { 
        // Setting the target also fixes Dest, so a reference written through this setter always
        // resolves again through the getter.
        this.TargetAsReferrable = value;
        this.Dest = CryptoCertificateSubtypesEnum.CRYPTO_CERTIFICATE;
      }
    }

    #endregion ICryptoCertificateObjectRef interface realization
    #region AcceptVisitor() implementation

    /// <summary>
    /// Visitor pattern. This method shall be implemented in a way that ensures the visit
    /// of all of this instance's properties (including properties of aggregated objects).
    /// </summary>
    /// <param name="visitor">A concrete visitor instance</param>
    /// <param name="role">
    /// The name of the property this object is passed to the visitor as,
    /// or <c>null</c> when this object is visited as root objects.
    /// </param>
    /// <remarks>
    /// The visitor decides if the whole hierarchy of aggregated objects is visited as well.
    /// </remarks>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A reference has no aggregated children, so only the reference itself is visited.
      if (this.IsDeleted) return;
      visitor.Visit(this, role);
    }

    #endregion // AcceptVisitor() implementation

    #region GetTypeDescriptor() implementation

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (_typeDescriptor == null)
        {
          // create type descriptor
          _typeDescriptor = new TypeDescriptor(typeof(CryptoCertificateObjectRef));
          _typeDescriptor.XsdName = "CryptoCertificateObjectRef";
          _typeDescriptor.QualifiedName = "CryptoCertificateObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // create type descriptors that the type directly realizes
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers, which keeps generic
          // property access and the interface metadata in step.
          _typeDescriptor.PropertyDescriptors.Add(ICryptoCertificateObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion // GetTypeDescriptor() implementation

    #region GetPropertyValue() implementation
    
    /// <summary>
    /// Generic property accessor. 
    /// Should only be used when the type of preoperty is not known at compile time, especially inside implementations.
    /// Realize the strong typed property otherwise.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object propertyValue = base.GetPropertyValue(propertyName, ref found);      
      if (found)
      {
        return propertyValue;
      }
      // Base properties are tried first, so a base property with the same name would take
      // precedence over these two.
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

      found = false;
      return null;
    }

    #endregion // GetPropertyValue() implementation
    #region SetPropertyValue() implementation    
    /// <summary>
    /// Generic property attribute setter. 
    /// Returns <c>false</c> if the attribute named <paramref name="propertyName"/> is not found.    
    /// Should only be used when the type of preoperty is not known at compile time, especially inside implementations.
    /// Realize the strong typed property otherwise.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Dest")
      {
        // Direct cast: a value that is not a CryptoCertificateSubtypesEnum throws
        // InvalidCastException instead of returning false.
        this.Dest = (CryptoCertificateSubtypesEnum) value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A value that is not a string is stored as null without an error.
        this.BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    #endregion // SetPropertyValue() implementation

    #region WriteAttributesAsXml() implementation

    /// <summary>
    /// Serializes the attribute properties of a AUTOSAR element. 
    /// This method shall only be called from the corresponding element that has been visited.
    /// </summary>
    /// <remarks>This method shall be used within the must override <c>WriteAsXml(XmlWriter xmlWriter)</c>.</remarks>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      // DEST is always written; underscores in enum names become hyphens, so CRYPTO_CERTIFICATE is
      // written as CRYPTO-CERTIFICATE.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is omitted only when null; an empty string is still written.
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    #endregion // WriteAttributesAsXml() implementation
    #region ReadAttributesFromXml() implementation

    /// <summary>
    /// Deserializes the attribute properties of a AUTOSAR element. This method shall only be called from the corresponding element that has been visited.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Called once per attribute, with the reader positioned on that attribute.
      if (xmlReader.LocalName == "DEST")
      {
        CryptoCertificateSubtypesEnum dest;
        // Reverses the write mapping, hyphens back to underscores; when parsing fails Dest keeps
        // its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
        {
          this.Dest = dest;
        }
        return;
      }

      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }

    }

    #endregion // ReadAttributesFromXml() implementation
  }
}
