using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A gateway is an ECU that is connected to two or more clusters (channels, but not redundant),
  /// and performs a frame, Pdu or signal mapping between them.
  /// </summary>
  public class Gateway : AutosarIdentifiableObject, IGateway
  {

    #region Fields

    private IVariationPoint _variationPoint;
    private IEcuInstanceObjectRef _ecuRef;
    private IFrameMappingCollection _frameMappings;
    private IIPduMappingCollection _iPduMappings;
    private IISignalMappingCollection _signalMappings;

    #endregion Fields


    #region Constructors

    /// <summary>
    /// Creates a new Gateway object.
    /// </summary>
    public Gateway()
    {
    }

    /// <summary>
    /// Creates a new Gateway object with the given parent.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public Gateway(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Creates a new Gateway object with the given short name.
    /// </summary>
    /// <param name="shortName">The short name of the object.</param>
    public Gateway(string shortName) : base(shortName)
    {
    }

    #endregion Constructors


    #region Properties


    /// <summary>
    /// The variation point associated with this Gateway object.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          // The parent link is set only when assigning a value. When the property is replaced or
          // cleared, the previous point keeps its ParentElement.
          value.ParentElement = this;
        }
      }
    }


    /// <summary>
    /// Reference to the ECU instance that acts as gateway.
    /// </summary>
    public IEcuInstanceObjectRef EcuRef
    {
      get
      {
        // Created on first access with this gateway as parent and never replaced, so the getter
        // never returns null. As a result, checks like "EcuRef != null" elsewhere are always true.
        if (_ecuRef == null) _ecuRef = new EcuInstanceObjectRef(this);
        return _ecuRef;
      }
    }


    /// <summary>
    /// Mapping between the PDUs of different frames, e.g. for gatewaying.
    /// </summary>
    public IFrameMappingCollection FrameMappings
    {
      get
      {
        // Lazily created, and accessing it materialises the collection. That includes the name
        // lookup, the visitor walk and the XML writer, which all touch it even when it is empty.
        if (_frameMappings == null) _frameMappings = new FrameMappingCollection(this);
        return _frameMappings;
      }
    }


    /// <summary>
    /// Mapping between the I-PDUs of different channels.
    /// This is required for a gateway.
    /// </summary>
    public IIPduMappingCollection IPduMappings
    {
      get
      {
        if (_iPduMappings == null) _iPduMappings = new IPduMappingCollection(this);
        return _iPduMappings;
      }
    }


    /// <summary>
    /// Mapping between the signals of different I-PDUs. This is needed for gatewaying.
    /// </summary>
    public IISignalMappingCollection SignalMappings
    {
      get
      {
        if (_signalMappings == null) _signalMappings = new ISignalMappingCollection(this);
        return _signalMappings;
      }
    }


    /// <summary>
    /// Returns a contained object with the given name.
    /// </summary>
    /// <param name="shortName">The name of a contained object</param>
    /// <returns>Returns a contained object with the given name</returns>
    /// This operation returns an arOject contained in this Gateway object.
    public override IAutosarReferrableObject this[string shortName]
    {
      get 
      {
        IAutosarReferrableObject res;
        if (Desc != null)
        {
          res = Desc[shortName];
          if (res != null) return res;
        }
        if (this.AdminData != null)
        {
          res = this.AdminData[shortName];
          if (res != null) return res;
        }
        if (Introduction != null)
        {
          res = Introduction[shortName];
          if (res != null) return res;
        }
        // Annotations is read without a null check, unlike Desc, AdminData and Introduction, which
        // are only searched when set.
        res = Annotations[shortName];
        if (res != null) return res;
        if (this.VariationPoint != null)
        {
          res = this.VariationPoint[shortName];
          if (res != null) return res;
        }
        // When names clash, the first match in this search order wins: the base-class parts, then
        // VariationPoint, then frame, I-PDU and signal mappings.
        res = this.FrameMappings[shortName];
        if (res != null) return res;
        res = this.IPduMappings[shortName];
        if (res != null) return res;
        res = this.SignalMappings[shortName];
        if (res != null) return res;
        // Null means no contained object has this short name.
        return null;
      }
    }


    #endregion Properties


    #region Operations




    /// <summary>
    /// Creates a new VariationPoint object.
    /// </summary>
    /// The requested VariationPoint object is stored in the VariationPoint property.
    public IVariationPoint CreateVariationPoint()
    {
      // This replaces any existing variation point and adopts the new one through the setter.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }



    #endregion Operations
    #region IAutosarObject implementation

    /// <summary>
    /// Accepts visitors.
    /// </summary>
    /// <param name="visitor">Visitor</param>
    /// <param name="role">Optional role of an AUTOSAR object as it is used by its container.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped without calling Visit.
      if (IsDeleted) return;
      visitor.Visit(this, role);

      // The level goes up once for all children and comes back down at the end. Each child is
      // visited only while CurrentLevel <= MaxLevel, which limits the depth of the traversal.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Always true because EcuRef is created lazily, so the reference is visited even when it has
      // no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && EcuRef != null)
        EcuRef.AcceptVisitor(visitor, "EcuRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && FrameMappings.Count > 0)
        FrameMappings.AcceptVisitor(visitor, "FrameMappings");
      if (visitor.CurrentLevel <= visitor.MaxLevel && IPduMappings.Count > 0)
        IPduMappings.AcceptVisitor(visitor, "IPduMappings");
      if (visitor.CurrentLevel <= visitor.MaxLevel && SignalMappings.Count > 0)
        SignalMappings.AcceptVisitor(visitor, "SignalMappings");
      visitor.CurrentLevel--;
    }

    #endregion IAutosarObject implementation
    #region Static TypeDescriptor instance

    private static ITypeDescriptor _typeDescriptor;


    /// <summary>
    /// Returns the TypeDescriptor instance for this class.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first use and cached. There is no locking, so concurrent first calls may
        // each build an instance, and the last one assigned wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(Gateway));
          _typeDescriptor.XsdName = "GATEWAY";
          _typeDescriptor.QualifiedName = "Gateway";
          _typeDescriptor.Description = "A gateway is an ECU that is connected to two or more clusters (channels, but not redundant), and performs a frame, Pdu or signal mapping between them.";
          _typeDescriptor.RecommendedPackage = "Gateways";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGatewayHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors are taken from the interface descriptors and not created
          // here. The names must match the keys in IHasVariationPointHelper and IGatewayHelper, or
          // the indexer lookup will fail.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IGatewayHelper.TypeDescriptor.PropertyDescriptors["EcuRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IGatewayHelper.TypeDescriptor.PropertyDescriptors["FrameMappings"]);
          _typeDescriptor.PropertyDescriptors.Add(IGatewayHelper.TypeDescriptor.PropertyDescriptors["IPduMappings"]);
          _typeDescriptor.PropertyDescriptors.Add(IGatewayHelper.TypeDescriptor.PropertyDescriptors["SignalMappings"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the TypeDescriptor instance for the object (which may vary from the TypeDescriptor
    /// of the static type of a variable that references an instance of this class).
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion Static TypeDescriptor instance

    #region Navigation

    /// <summary>
    /// Returns the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of property whose value is requested.</param>
    /// <param name="found">Value indicating whether a property with the given name is defined. If true, the property value is returned, if false the return value has no meaning.</param>
    /// <returns>ArObject</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are resolved first, so a name defined there shadows the same name
      // here.
      object res = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return res;
      }
      else
      {
        if (propertyName == "VariationPoint")
        {
          found = true;
          return VariationPoint;
        }
        else if (propertyName == "EcuRef")
        {
          found = true;
          return EcuRef;
        }
        else if (propertyName == "FrameMappings")
        {
          found = true;
          return FrameMappings;
        }
        else if (propertyName == "IPduMappings")
        {
          found = true;
          return IPduMappings;
        }
        else if (propertyName == "SignalMappings")
        {
          found = true;
          return SignalMappings;
        }
        else
        {
          // An unknown name resets found to false, and the returned null means nothing.
          found = false;
          return null;
        }
      }
    }
    /// <summary>
    /// Sets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property whose value is to be set.</param>
    /// <param name="value">Value to be set.</param>
    /// <returns>True, if successful, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Names handled by the base class never reach the branches below.
      if (base.SetPropertyValue(propertyName, value)) return true;
      else
      {
        if (propertyName == "VariationPoint")
        {
          // A value of another type silently clears VariationPoint instead of failing.
          var objRef = value as IVariationPoint;
          VariationPoint = objRef;
          return true;
        }
        else if (propertyName == "EcuRef")
        {
          // EcuRef can only be changed through the reference object itself, never by replacing it.
          throw new AutosarArgumentOutOfRangeException(
            "Object reference property 'Gateway.EcuRef' is readonly.");
        }
        else if (propertyName == "FrameMappings")
        {
          // The collection is cleared before the value is checked. A value that is null or not an
          // IEnumerable<IFrameMapping> then throws NullReferenceException and leaves the
          // collection empty.
          FrameMappings.Clear();
          var enumerator = (value as IEnumerable<IFrameMapping>).GetEnumerator();
          while (enumerator.MoveNext())
          {
            var newItem = enumerator.Current;
            FrameMappings.Add(newItem);
          }
          return true;
        }
        else if (propertyName == "IPduMappings")
        {
          IPduMappings.Clear();
          var enumerator = (value as IEnumerable<IIPduMapping>).GetEnumerator();
          while (enumerator.MoveNext())
          {
            var newItem = enumerator.Current;
            IPduMappings.Add(newItem);
          }
          return true;
        }
        else if (propertyName == "SignalMappings")
        {
          SignalMappings.Clear();
          var enumerator = (value as IEnumerable<IISignalMapping>).GetEnumerator();
          while (enumerator.MoveNext())
          {
            var newItem = enumerator.Current;
            SignalMappings.Add(newItem);
          }
          return true;
        }
        // False means no property with this name exists at any level.
        return false;
      }
    }
    #endregion Navigation

    #region IAutosarObject implementation

    /// <summary>
    /// Deletes a child object.
    /// </summary>
    /// <param name="objectToBeDeleted">Child object to be deleted</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first deletes its own descendants (null means all) and is then flagged
        // deleted, so AcceptVisitor skips it even if a collection still holds it. Both steps
        // happen before the ownership check, so a non-child is already flagged when the exception
        // below is thrown.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || FrameMappings.Contains(objectToBeDeleted as IFrameMapping))
      {
        FrameMappings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || IPduMappings.Contains(objectToBeDeleted as IIPduMapping))
      {
        IPduMappings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SignalMappings.Contains(objectToBeDeleted as IISignalMapping))
      {
        SignalMappings.DeleteChild(objectToBeDeleted);
      }
      else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion IAutosarObject implementation

    #region IXmlFormat implementation
    /// <summary>
    /// Writes the element in the AUTOSAR XML format.
    /// </summary>
    /// <param name="xmlWriter">XML writer</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // EcuRef is created on demand, so it is never null here. The real guard is TargetPath: a
      // reference with a null or empty target writes no ECU-REF element.
      if (EcuRef != null && !string.IsNullOrEmpty(EcuRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ECU-REF", XmlFormatHelpers.ArNamespaceUrl);
        EcuRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Empty collections write no wrapper element. Reading accepts both a missing wrapper and an
      // empty self-closing one, so both give an empty collection.
      if (FrameMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("FRAME-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
        // The foreach casts each item to the concrete FrameMapping class, so an IFrameMapping
        // implemented by another class throws InvalidCastException here.
        foreach (FrameMapping item in FrameMappings)
        {
          xmlWriter.WriteStartElement("FRAME-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (IPduMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("I-PDU-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IPduMapping item in IPduMappings)
        {
          xmlWriter.WriteStartElement("I-PDU-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (SignalMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("SIGNAL-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ISignalMapping item in SignalMappings)
        {
          // The list is tagged SIGNAL-MAPPINGS, but each entry is I-SIGNAL-MAPPING, which matches
          // what ReadElementsFromXml expects at line 585.
          xmlWriter.WriteStartElement("I-SIGNAL-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Reads the content of the element from the AUTOSAR XML format.
    /// </summary>
    /// <param name="xmlReader">The XmlReader instance reading from the XML data.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The reader must sit on the first child element after the base-class content. Elements are
      // matched only in the order VARIATION-POINT, ECU-REF, FRAME-MAPPINGS, I-PDU-MAPPINGS,
      // SIGNAL-MAPPINGS, each at most once. An element out of this order is not read here and is
      // left to the caller.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already stores the result, so this assignment only reassigns the
        // same object.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ECU-REF")
      {
        EcuRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FRAME-MAPPINGS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FRAME-MAPPING")
            {
              // Each item is appended as read, so items already in FrameMappings are kept and the
              // file's order is preserved. After the item reads itself, Read steps past its end
              // tag.
              FrameMappings.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "FRAME-MAPPINGS")
            {
              break;
            }
            else
            {
              // This call must move the reader forward or the loop never ends. It is the only exit
              // for content other than FRAME-MAPPING and the closing tag.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FRAME-MAPPINGS");
            }
          }
        }
        // This Read moves past the end tag, or past the self-closing tag when the list is empty,
        // so the next check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-PDU-MAPPINGS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-PDU-MAPPING")
            {
              IPduMappings.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "I-PDU-MAPPINGS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-PDU-MAPPINGS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-MAPPINGS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-MAPPING")
            {
              SignalMappings.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "SIGNAL-MAPPINGS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SIGNAL-MAPPINGS");
            }
          }
        }
        xmlReader.Read();
      }
    }
    #endregion IXmlFormat implementation
  }
}
