namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This meta-class represents the ability to define a mapping between a CryptoKeySlot and a CryptoCertificate.
  /// </summary>
  public class CryptoCertificateToCryptoKeySlotMapping : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, ICryptoCertificateToCryptoKeySlotMapping
  {
    #region Constructors

    /// <summary>
    /// Creates a new instance without a parent.
    /// </summary>
    public CryptoCertificateToCryptoKeySlotMapping()
    {
    }

    /// <summary>
    /// Creates a new instance aggregated by the given parent.
    /// </summary>
    public CryptoCertificateToCryptoKeySlotMapping(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion // Constructors

    #region ICryptoCertificateToCryptoKeySlotMapping interface realization

    /// <summary>
    /// The ChildElement order numbers match the order the elements are written in below.
    /// </summary>
    [ChildElement(1)]
    private ICryptoCertificateObjectRef _cryptoCertificateRef;
    /// <summary>
    /// This is a reference to a crypto certificate.
    /// </summary>
    [ReadOnly(true)]
    public ICryptoCertificateObjectRef CryptoCertificateRef
    {
      get 
      {
        // Created on first access, so this getter never gives null and the null check in
        // AcceptVisitor always passes.
        if (_cryptoCertificateRef == null)
        {
          _cryptoCertificateRef = new CryptoCertificateObjectRef(this);
        }
        return _cryptoCertificateRef;
      }
    }

    [ChildElement(2)]
    private ICryptoKeySlotObjectRefCollection _cryptoKeySlotRefs;
    /// <summary>
    /// This association represents all CryptoKeys where the CryptoCertificate
    /// is to be used.
    /// </summary>
    [ReadOnly(true)]
    public ICryptoKeySlotObjectRefCollection CryptoKeySlotRefs
    {
      get 
      {
        if (_cryptoKeySlotRefs == null)
        {
          // Created on first access with this object as parent, so Count can be read without a
          // null check.
          _cryptoKeySlotRefs = new CryptoKeySlotObjectRefCollection(this);
        }
        return _cryptoKeySlotRefs;
      }
    }

    #endregion ICryptoCertificateToCryptoKeySlotMapping interface realization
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
      if (this.IsDeleted) return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // The certificate reference is always present, so it is visited even when it has no target
      // path.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.CryptoCertificateRef != null)
      { this.CryptoCertificateRef.AcceptVisitor(visitor, "CryptoCertificateRef"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.CryptoKeySlotRefs.Count > 0)
      { this.CryptoKeySlotRefs.AcceptVisitor(visitor, "CryptoKeySlotRefs"); }
      visitor.CurrentLevel--; // restore the current level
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
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CryptoCertificateToCryptoKeySlotMapping));
          _typeDescriptor.XsdName = "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING";
          _typeDescriptor.QualifiedName = "CryptoCertificateToCryptoKeySlotMapping";
          _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a CryptoKeySlot and a CryptoCertificate.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // create type descriptors that the type directly realizes
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateToCryptoKeySlotMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICryptoCertificateToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoCertificateRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ICryptoCertificateToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoKeySlotRefs"]);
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
      if (propertyName == "CryptoCertificateRef")
      {
        found = true;
        return this.CryptoCertificateRef;
      }
      if (propertyName == "CryptoKeySlotRefs")
      {
        found = true;
        return this.CryptoKeySlotRefs;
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

      if (propertyName == "CryptoCertificateRef")
      {
        // The reference is read only; change its target through the object returned by the getter.
        throw new AutosarArgumentOutOfRangeException(@"Object reference property 'CryptoCertificateToCryptoKeySlotMapping.CryptoCertificateRef' is readonly.");
      }
      if (propertyName == "CryptoKeySlotRefs")
      {
        // Replaces the whole contents; a null value or one that is not an IEnumerable of
        // ICryptoKeySlotObjectRef throws on the foreach after the collection has already been
        // cleared.
        this.CryptoKeySlotRefs.Clear();
        foreach(ICryptoKeySlotObjectRef obj in value as IEnumerable<ICryptoKeySlotObjectRef>)
        {
          this.CryptoKeySlotRefs.Add(obj);
        }
        return true;
      }
      return false;
    }

    #endregion // SetPropertyValue() implementation

    #region WriteElementsAsXml() implementation

    /// <summary>
    /// Serializes subelements of a AUTOSAR element when they have no explicit role name. 
    /// This method shall only be called from the corresponding element that has been visited.
    /// </summary>
    /// <remarks>Inside this method the serialization methods of the properties are called starting from least specialized type to 
    /// the most specialized one.</remarks>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Skipped when the target path is null or empty, so a reference created only by the lazy
      // getter is not serialized.
      if (this.CryptoCertificateRef != null && !string.IsNullOrEmpty(this.CryptoCertificateRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CRYPTO-CERTIFICATE-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.CryptoCertificateRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The wrapper element is written only when there is at least one key slot reference; each
      // entry gets its own CRYPTO-KEY-SLOT-REF element.
      if (this.CryptoKeySlotRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ICryptoKeySlotObjectRef obj in this.CryptoKeySlotRefs)
        {
          xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-REF", XmlFormatHelpers.ArNamespaceUrl);
          obj.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    #endregion // WriteElementsAsXml() implementation
    #region ReadElementsFromXml() implementation

    /// <summary>
    /// Deserializes subelements of a AUTOSAR element. This method shall only be called from the corresponding element that has been visited.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each check is made after the base class has read, on the current node;
      // CRYPTO-CERTIFICATE-REF has to come before CRYPTO-KEY-SLOT-REFS for both to be read in one
      // call.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-CERTIFICATE-REF")
      {
        this.CryptoCertificateRef.ReadFromXml(xmlReader);
        // Steps past the end of the reference element so the next check sees the following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-REFS")
      {
        // A self-closed CRYPTO-KEY-SLOT-REFS has no content or end tag, so only the final Read is
        // done.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Runs until the matching end tag; any other node is passed to the unexpected-node
          // handler, which has to move the reader on or this loop never ends.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-REF")
            {
              ((IXmlFormat) this.CryptoKeySlotRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CRYPTO-KEY-SLOT-REFS")
            {
              break;
            }
            else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CRYPTO-KEY-SLOT-REFS");
          }
        }
        // Moves past the end tag or the empty element so the caller sees the next sibling.
        xmlReader.Read();
      }
    }

    #endregion // ReadElementsFromXml() implementation
  }
}
