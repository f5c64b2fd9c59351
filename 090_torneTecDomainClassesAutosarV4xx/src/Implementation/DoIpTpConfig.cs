/*
 * Holds one DoIP transport-protocol configuration in the model: an optional variation point, a
 * reference to a communication cluster, and two child collections of logical addresses and
 * connections. The cluster reference and both collections are created empty on first read, so code
 * that reads them always gets an object. Child lookup by short name, reading and writing
 * properties by name, visitor traversal, deletion and XML reading and writing all go over the same
 * children. The XML writer and reader use one fixed order of sub-elements, and the reader only
 * takes each optional sub-element when it comes next. Type metadata is built once and shared by
 * all instances.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element defines exactly one DoIpTp Configuration that is used to configure all DoIPChannels available in a DoIpInterface. Each DoIPChannel describes a connection between a doIpSourceAddress and a doIpTargetAddress and the exchange of DcmIPdus between the PduR and DoIP.
  /// <para>
  /// Class "DoIpTpConfig".<br/>
  /// Base class hierarchy:<br/>
  /// AutosarIdentifiableObject : AutosarReferrableObject : IAutosarObject.<br/>
  /// </para>
  /// </summary>
  public class DoIpTpConfig : AutosarIdentifiableObject, IDoIpTpConfig
  {
    #region Private fields ...

    /// <summary>
    /// Null until assigned or created by CreateVariationPoint; the setter makes this element its
    /// parent.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Filled by the CommunicationClusterRef getter and not reassigned anywhere else in this class,
    /// so once created it stays for the life of the element.
    /// </summary>
    private ICommunicationClusterObjectRef _communicationClusterRef;
    /// <summary>
    /// Created on first read of DoIpLogicAddresss with this element as owner.
    /// </summary>
    private IDoIpLogicAddressCollection _doIpLogicAddresss;
    /// <summary>
    /// Created on first read of TpConnections with this element as owner.
    /// </summary>
    private IDoIpTpConnectionCollection _tpConnections;

    /// <summary>
    /// Shared by all instances; stays null until the TypeDescriptor getter first runs.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion // Private fields.

    #region Constructors ...

    /// <summary>
    /// The default constructor.
    /// </summary>
    public DoIpTpConfig()
    {
    }

    /// <summary>
    /// This is the constructor that all others will route through.
    /// </summary>
    public DoIpTpConfig(IAutosarObjectBase parent): base(parent)
    {
    }

    /// <summary>
    /// This is the constructor to use when creating elements directly.
    /// </summary>
    /// <param name="shortName">The shortName value to initialize this element with.</param>
    public DoIpTpConfig(string shortName): base(shortName)
    {
    }

    #endregion // Constructors.

  #region Implementation of properties of class DoIpTpConfig ...

    /// <summary>
    ///  The variation point of this element.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        this._variationPoint = value;
        // Only a non-null value is given this element as its parent; assigning null just empties
        // the field.
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    ///  Reference to the communication cluster to which this transport protocol configuration applies.
    /// </summary>
    public ICommunicationClusterObjectRef CommunicationClusterRef
    {
      get
      {
        // Because of this lazy creation the getter never returns null, so the visitor and the XML
        // writer always find an object here even when no reference was read.
        if (this._communicationClusterRef == null)
          this._communicationClusterRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.CommunicationClusterObjectRef(this);
        return this._communicationClusterRef;
      }
    }

    /// <summary>
    ///  The DoIpLogicAddress element represents the CONFIGURATION for a DoIP logical address.
    /// </summary>
    public IDoIpLogicAddressCollection DoIpLogicAddresss
    {
      get
      {
        if (this._doIpLogicAddresss == null)
          this._doIpLogicAddresss = new DoIpLogicAddressCollection(this);
        return this._doIpLogicAddresss;
      }
    }

    /// <summary>
    ///  The DoIP connections of this configuration.
    /// </summary>
    public IDoIpTpConnectionCollection TpConnections
    {
      get
      {
        if (this._tpConnections == null)
          this._tpConnections = new DoIpTpConnectionCollection(this);
        return this._tpConnections;
      }
    }

    /// <summary>
    /// GENERIC ATTRIBUTES ...
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the children in a fixed order and returns the first match. If a logical address
        // and a connection share a short name, the address wins because it is checked first. The
        // cluster reference is not searched, and reading the two collections here creates them if
        // they did not exist.
        IAutosarReferrableObject obj;
        obj = this.DoIpLogicAddresss[shortName];
        if (obj != null)
          return obj;
        if (this.Desc != null)
        {
          obj = this.Desc[shortName];
          if (obj != null)
            return obj;
        }
        if (this.AdminData != null)
        {
          obj = this.AdminData[shortName];
          if (obj != null)
            return obj;
        }
        if (this.Introduction != null)
        {
          obj = this.Introduction[shortName];
          if (obj != null)
            return obj;
        }
        obj = this.Annotations[shortName];
        if (obj != null)
          return obj;
        if (this.VariationPoint != null)
        {
          obj = this.VariationPoint[shortName];
          if (obj != null)
            return obj;
        }
        obj = this.TpConnections[shortName];
        if (obj != null)
          return obj;
        // No child matched the short name.
        return null;
      }
    }

    /// <summary>
    /// Creates an instance of type <c>IVariationPoint</c>.
    /// </summary>
    /// <returns>The newly created element of type <c>IVariationPoint</c>.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // The setter links the new point to this element as parent; the getter then returns that
      // same object.
      this.VariationPoint = torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion

    #region Visitor ...

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped together with its whole subtree.
      if (this.IsDeleted)
        return;
      visitor.Visit(this, role);
      // The depth goes up before any child is visited, so MaxLevel limits how deep the walk goes.
      // Starting at level 0 with MaxLevel 1, this element is visited, the level becomes 1, and
      // each child is visited; inside a child the level becomes 2, so the child's own children are
      // skipped.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
        this.LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
        this.Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // The getter creates the reference on demand, so this branch runs whenever the depth allows
      // it.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.CommunicationClusterRef != null)
        this.CommunicationClusterRef.AcceptVisitor(visitor, "CommunicationClusterRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.DoIpLogicAddresss.Count > 0)
        this.DoIpLogicAddresss.AcceptVisitor(visitor, "DoIpLogicAddresss");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TpConnections.Count > 0)
        this.TpConnections.AcceptVisitor(visitor, "TpConnections");
      // The level is restored so the caller's next siblings are checked against the same depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region TypeDescriptor ...

    /// <summary>
    /// A singleton with meta information about this element.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built only on the first read; every later read returns this same instance.
          _typeDescriptor = new TypeDescriptor(typeof(DoIpTpConfig));
          _typeDescriptor.XsdName = "DO-IP-TP-CONFIG";
          _typeDescriptor.QualifiedName = "DoIpTpConfig";
          _typeDescriptor.Description = "This element defines exactly one DoIpTp Configuration that is used to configure all DoIPChannels available in a DoIpInterface. Each DoIPChannel describes a connection between a doIpSourceAddress and a doIpTargetAddress and the exchange of DcmIPdus between the PduR and DoIP.";
          _typeDescriptor.RecommendedPackage = "TpConfigs";
          // Links to the base class metadata, so inherited descriptors can be reached through this
          // one.
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpTpConfigHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpConfigHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors come from the interface helpers' descriptors and are looked
          // up by name, so these names must exist there.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpConfigHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpTpConfigHelper.TypeDescriptor.PropertyDescriptors["DoIpLogicAddresss"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpConnections"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Commands (Property Accessors and Methods) ...

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved by the base class first, so a name the base knows never
      // reaches the switch below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return this.VariationPoint;
        case "CommunicationClusterRef":
          found = true;
          return this.CommunicationClusterRef;
        case "DoIpLogicAddresss":
          found = true;
          return this.DoIpLogicAddresss;
        case "TpConnections":
          found = true;
          return this.TpConnections;
        default:
          // Tells the caller that neither this class nor its base knows the name.
          found = false;
          return null;
      }
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets first try, as in GetPropertyValue.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "VariationPoint":
          // A value of any other type becomes null through the cast, which removes the variation
          // point.
          this.VariationPoint = value as IVariationPoint;
          return true;
        case "CommunicationClusterRef":
          // The reference object itself cannot be replaced; callers change the object returned by
          // the getter.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DoIpTpConfig.CommunicationClusterRef' is readonly.");
        case "DoIpLogicAddresss":
          // Clearing first means the given sequence replaces the old contents instead of adding to
          // them.
          this.DoIpLogicAddresss.Clear();
          foreach (IDoIpLogicAddress v in (value as IEnumerable<IDoIpLogicAddress>))
            this.DoIpLogicAddresss.Add(v);
          return true;
        case "TpConnections":
          // Same replace-all pattern as for the logical addresses.
          this.TpConnections.Clear();
          foreach (IDoIpTpConnection v in (value as IEnumerable<IDoIpTpConnection>))
            this.TpConnections.Add(v);
          return true;
      }
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Calling DeleteChild(null) on the child first deletes that child's own children, and only
        // then is the child flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument matches every branch, so every child is deleted.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
        // For a non-null argument each branch returns after its match, so only the first slot
        // holding the object is cleared.
        if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
          { this.LongName = null; if (objectToBeDeleted != null) return; }
        if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
          { this.Desc = null; if (objectToBeDeleted != null) return; }
        if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
          { this.AdminData = null; if (objectToBeDeleted != null) return; }
        if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
          { this.Introduction = null; if (objectToBeDeleted != null) return; }
        if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
          { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
        if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
          { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
        if (objectToBeDeleted == null || this.DoIpLogicAddresss.Contains(objectToBeDeleted as IDoIpLogicAddress))
          { this.DoIpLogicAddresss.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
        // The trailing else belongs to this last test. An object found in no branch reaches it and
        // throws, and a null argument makes the test true, so nothing is thrown.
        if (objectToBeDeleted == null || this.TpConnections.Contains(objectToBeDeleted as IDoIpTpConnection))
          this.TpConnections.DeleteChild(objectToBeDeleted);
      else
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region Implementation of IXmlFormat ...

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements first. The order of the blocks below is the
      // order ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      //SubElement VariationPoint
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      //SubElement CommunicationClusterRef
      if (this.CommunicationClusterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)this.CommunicationClusterRef).TargetPath))
      {
        // This point is reached only when TargetPath is non-empty. The getter always returns an
        // object, so without that check an unset reference would still be written as an empty
        // element.
        xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.CommunicationClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      //SubElement DoIpLogicAddresss
      if (this.DoIpLogicAddresss.Count > 0)
      {
        // The wrapper element is left out when the collection is empty, and each entry is wrapped
        // in its own DO-IP-LOGIC-ADDRESS element.
        xmlWriter.WriteStartElement("DO-IP-LOGIC-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (DoIpLogicAddress v in this.DoIpLogicAddresss)
        {
          xmlWriter.WriteStartElement("DO-IP-LOGIC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      //SubElement TpConnections
      if (this.TpConnections.Count > 0)
      {
        // Written in the same way as the logical addresses, with each connection wrapped in
        // DO-IP-TP-CONNECTION.
        xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (DoIpTpConnection v in this.TpConnections)
        {
          xmlWriter.WriteStartElement("DO-IP-TP-CONNECTION", XmlFormatHelpers.ArNamespaceUrl);
          v.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class consumes the inherited elements and leaves the reader on the first element
      // of this class. Each block below only takes its element when it comes next, so a file with
      // TP-CONNECTIONS before DO-IP-LOGIC-ADDRESSS would leave the addresses unread here.
      base.ReadElementsFromXml(xmlReader);
      //SubElement VariationPoint.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property and returns it; this assignment sets
        // the same object again.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves past the end of the child so the next test sees the following sibling.
        xmlReader.Read();
      }
      //SubElement CommunicationClusterRef
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
      {
        // Fills the reference object that the getter creates on demand.
        this.CommunicationClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      //SubElement DoIpLogicAddresss.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-LOGIC-ADDRESSS")
      {
        // A self-closing <DO-IP-LOGIC-ADDRESSS/> has no children and no end tag, so the loop is
        // skipped.
        if (!xmlReader.IsEmptyElement)
          for (xmlReader.Read(); true; )
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-LOGIC-ADDRESS")
            {
              // AddNew places a new entry in the collection, and that entry then reads its own
              // content.
              this.DoIpLogicAddresss.AddNew(null).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DO-IP-LOGIC-ADDRESSS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DO-IP-LOGIC-ADDRESSS");
          }
        // Moves past the end tag, or past the self-closing element.
        xmlReader.Read();
      }
      //SubElement TpConnections.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTIONS")
      {
        if (!xmlReader.IsEmptyElement)
          for (xmlReader.Read(); true; )
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-TP-CONNECTION")
            {
              // Same pattern as the logical addresses; the new connection is added before its
              // content is read.
              this.TpConnections.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TP-CONNECTIONS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONNECTIONS");
          }
        // Moves past the TP-CONNECTIONS end tag, or past the self-closing element.
        xmlReader.Read();
      }
    } //Of ReadElementsFromXml

    #endregion

  } //Of class DoIpTpConfig
} // Of namespace
