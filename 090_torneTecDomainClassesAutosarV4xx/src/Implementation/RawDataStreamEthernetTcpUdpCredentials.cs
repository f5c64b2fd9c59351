/*
 * Holds the network settings of a raw data stream: two IP addresses and UDP and TCP ports as
 * strings, plus optional description, category, introduction and admin data. Child-object setters
 * make this object the child's parent. String setters report facet failures to the validator and
 * keep the value anyway. The same eight properties are reachable by name through a lazily built
 * type descriptor and the generic get/set methods. XML is written and read element by element in
 * one fixed order: DESC, CATEGORY, INTRODUCTION, ADMIN-DATA, IP-V-4-ADDRESS, IP-V-6-ADDRESS,
 * UDP-PORT, TCP-PORT.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class RawDataStreamEthernetTcpUdpCredentials : 
    AutosarObject, 
    IAutosarObject, 
    IComparable, 
    IXmlFormat, 
    IDescribable, 
    IAbstractRawDataStreamEthernetCredentials, 
    IRawDataStreamEthernetTcpUdpCredentials
  {
    #region IDescribable Members
    /// <summary>
    /// The three object-valued members are child nodes of this object's tree: they are searched by
    /// the indexer, walked by the visitor and removed by DeleteChild, while the category string is
    /// not.
    /// </summary>
    private IMultiLanguageOverviewParagraph _desc;
    private string _category;
    private IDocumentationBlock _introduction;
    private IAdminData _adminData;
    #endregion
    #region IRawDataStreamEthernetTcpUdpCredentials Members
    /// <summary>
    /// The four values are kept exactly as given, including text that failed its facet check;
    /// nothing here parses a port into a number.
    /// </summary>
    private string _ipV4Address;
    private string _ipV6Address;
    private string _udpPort;
    private string _tcpPort;
    #endregion
    /// <summary>
    /// Shared by every instance and filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public RawDataStreamEthernetTcpUdpCredentials()
      : base() {}
    /// <summary>
    /// The given parent is handed to the base class, unlike the parameterless constructor, which
    /// sets no parent.
    /// </summary>
    public RawDataStreamEthernetTcpUdpCredentials(IAutosarObjectBase parent)
      : base(parent) {}
    #region IDescribable Members
    
    public IMultiLanguageOverviewParagraph Desc
    {
      get
      {
        return _desc;
      }
      set
      {
        // Assigning null only clears the field; the child held before is not modified here.
        _desc = value;
        if(value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    
    public string Category
    {
      get
      {
        return _category;
      }
      set
      {
        // An invalid value is reported to the validator but is still stored; setters never reject
        // input. The reported path is built from the nearest referrable ancestor. Without a
        // referrable ancestor the path is just "/.../".
        if(!DomainClassHelpers.CheckCategoryStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Category", value, null));
        }
        _category = value;
      }
    }
    
    public IDocumentationBlock Introduction
    {
      get
      {
        return _introduction;
      }
      set
      {
        _introduction = value;
        if(value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    
    public IAdminData AdminData
    {
      get
      {
        return _adminData;
      }
      set
      {
        _adminData = value;
        if(value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion
    #region IRawDataStreamEthernetTcpUdpCredentials Members
    
    public string IpV4Address
    {
      get
      {
        return _ipV4Address;
      }
      set
      {
        // Same report-then-store rule as Category; the reported attribute name is the property
        // name, not the XML tag.
        if(!DomainClassHelpers.CheckIp4AddressStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IpV4Address", value, null));
        }
        _ipV4Address = value;
      }
    }
    
    public string IpV6Address
    {
      get
      {
        return _ipV6Address;
      }
      set
      {
        if(!DomainClassHelpers.CheckIp6AddressStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IpV6Address", value, null));
        }
        _ipV6Address = value;
      }
    }
    
    public string UdpPort
    {
      get
      {
        return _udpPort;
      }
      set
      {
        // UdpPort and TcpPort both use the positive-integer facet check, and a failing value is
        // still stored.
        if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UdpPort", value, null));
        }
        _udpPort = value;
      }
    }
    
    public string TcpPort
    {
      get
      {
        return _tcpPort;
      }
      set
      {
        if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpPort", value, null));
        }
        _tcpPort = value;
      }
    }
    #endregion
    /// <summary>
    /// Looks up a short name in Desc, then Introduction, then AdminData and returns the first
    /// non-null hit, so an earlier child wins if two contain the name. It returns null when all
    /// three are null or none match; the four string properties are never searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;
        if(Desc != null)
        {
          obj = Desc[shortName];
          if(obj != null)
          {
            return obj;
          }
        }
        if(Introduction != null)
        {
          obj = Introduction[shortName];
          if(obj != null)
          {
            return obj;
          }
        }
        if(AdminData != null)
        {
          obj = AdminData[shortName];
          if(obj != null)
          {
            return obj;
          }
        }
        return null;
      }
    }
    #region IDescribable Members
    #region Child Factories
    
    /// <summary>
    /// Each factory replaces whatever child was there with a new instance, going through the
    /// property setter so the new child's parent is set, and returns that new child.
    /// </summary>
    public IMultiLanguageOverviewParagraph CreateDesc()
    {
      Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
      return Desc;
    }
    
    public IDocumentationBlock CreateIntroduction()
    {
      Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return Introduction;
    }
    
    public IAdminData CreateAdminData()
    {
      AdminData = V4xxMain.Factory.CreateAdminData();
      return AdminData;
    }
    #endregion
    #endregion
    #region IVisit Members
    /// <summary>
    /// A deleted object is skipped together with everything below it. The level is raised once for
    /// all three children and lowered on exit, so siblings see the same depth. Example: entering
    /// with CurrentLevel 0 and MaxLevel 0 raises the level to 1, which exceeds 0, so only this
    /// object itself is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if(IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      visitor.CurrentLevel--;
    }
    #endregion
    #region ITypeDescriptorProvider Members
    
    /// <summary>
    /// Built lazily on first access. Property descriptors are added in the same order as the XML
    /// elements. The describable properties come from the describable helper, IpV4Address,
    /// IpV6Address and UdpPort from the abstract credentials helper, and TcpPort from the TCP/UDP
    /// credentials helper.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RawDataStreamEthernetTcpUdpCredentials));
          _typeDescriptor.XsdName = "RAW-DATA-STREAM-ETHERNET-TCP-UDP-CREDENTIALS";
          _typeDescriptor.QualifiedName = "RawDataStreamEthernetTcpUdpCredentials";
          _typeDescriptor.Description = @"This-meta-class represents the ability to create a configuration of network credentials for a raw data stream connection over TCP and UDP (inherited from base class).";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamEthernetTcpUdpCredentialsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRawDataStreamEthernetCredentialsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractRawDataStreamEthernetCredentialsHelper.TypeDescriptor.PropertyDescriptors["IpV4Address"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractRawDataStreamEthernetCredentialsHelper.TypeDescriptor.PropertyDescriptors["IpV6Address"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractRawDataStreamEthernetCredentialsHelper.TypeDescriptor.PropertyDescriptors["UdpPort"]);
          _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamEthernetTcpUdpCredentialsHelper.TypeDescriptor.PropertyDescriptors["TcpPort"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion
    #region PropertyGettersSettersLinks
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    /// <summary>
    /// The base class is asked first, so a name it knows takes precedence. A property whose value
    /// is null returns null with found set to true, while an unknown name returns null with found
    /// false; callers must check found to tell the two apart.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object obj = base.GetPropertyValue(propertyName, ref found);
      if(found)
      {
        return obj;
      }
      if(propertyName == "Desc")
      {
        found = true;
        return Desc;
      }
      if(propertyName == "Category")
      {
        found = true;
        return Category;
      }
      if(propertyName == "Introduction")
      {
        found = true;
        return Introduction;
      }
      if(propertyName == "AdminData")
      {
        found = true;
        return AdminData;
      }
      if(propertyName == "IpV4Address")
      {
        found = true;
        return IpV4Address;
      }
      if(propertyName == "IpV6Address")
      {
        found = true;
        return IpV6Address;
      }
      if(propertyName == "UdpPort")
      {
        found = true;
        return UdpPort;
      }
      if(propertyName == "TcpPort")
      {
        found = true;
        return TcpPort;
      }
      found = false;
      return null;
    }
    
    /// <summary>
    /// Base names take precedence here too. A known name always returns true, even for a value of
    /// the wrong type: the as cast turns it into null, so passing an int for "UdpPort" stores null.
    /// The setter then runs its facet check on that null.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if(base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if(propertyName == "Desc")
      {
        Desc = value as IMultiLanguageOverviewParagraph;
        return true;
      }
      if(propertyName == "Category")
      {
        Category = value as string;
        return true;
      }
      if(propertyName == "Introduction")
      {
        Introduction = value as IDocumentationBlock;
        return true;
      }
      if(propertyName == "AdminData")
      {
        AdminData = value as IAdminData;
        return true;
      }
      if(propertyName == "IpV4Address")
      {
        IpV4Address = value as string;
        return true;
      }
      if(propertyName == "IpV6Address")
      {
        IpV6Address = value as string;
        return true;
      }
      if(propertyName == "UdpPort")
      {
        UdpPort = value as string;
        return true;
      }
      if(propertyName == "TcpPort")
      {
        TcpPort = value as string;
        return true;
      }
      return false;
    }
    #endregion
    #region IAutosarObject Members
    
    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A given object first has all its own children cleared and is flagged as deleted before it
      // is detached here. With a null argument, the three fields are only set to null: those
      // children are neither flagged nor recursively cleared by this method, and the string
      // properties stay as they are.
      if(objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if(objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if(objectToBeDeleted != null) return;
      }
      if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if(objectToBeDeleted != null) return;
      }
      if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        return;
      }
      // Reached only for a non-null object that is none of the three children; by this point that
      // object has already been cleared and flagged as deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #region Read/Write
    
    /// <summary>
    /// Base-class elements come first, then this class's elements in schema order. A null value is
    /// omitted, while an empty string is still written as an empty element. The string checks use
    /// the backing fields, but the text is taken from the getters.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if(Desc != null)
      {
        xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
        Desc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if(_category != null)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Category);
        xmlWriter.WriteEndElement();
      }
      if(Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if(AdminData != null)
      {
        xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
        AdminData.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if(_ipV4Address != null)
      {
        xmlWriter.WriteStartElement("IP-V-4-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(IpV4Address);
        xmlWriter.WriteEndElement();
      }
      if(_ipV6Address != null)
      {
        xmlWriter.WriteStartElement("IP-V-6-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(IpV6Address);
        xmlWriter.WriteEndElement();
      }
      if(_udpPort != null)
      {
        xmlWriter.WriteStartElement("UDP-PORT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UdpPort);
        xmlWriter.WriteEndElement();
      }
      if(_tcpPort != null)
      {
        xmlWriter.WriteStartElement("TCP-PORT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpPort);
        xmlWriter.WriteEndElement();
      }
    }
    
    /// <summary>
    /// The reader must be positioned on the first child element. Each block consumes its element
    /// and leaves the reader on whatever follows. Because the checks run once, in fixed order, an
    /// element that appears out of order is not read here and stays where the reader is.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        // CreateDesc has already assigned Desc, so this assignment sets the same instance again.
        // The Read after ReadFromXml moves on from wherever the child left the reader.
        Desc = CreateDesc();
        Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        // An empty element such as <CATEGORY/> leaves Category untouched, null on a fresh object,
        // and triggers no validator check. An empty string written out therefore reads back as
        // null.
        if(!xmlReader.IsEmptyElement)
        {
          // Steps from the start tag onto the text node. ReadContentAsString then consumes the
          // text and stops at the end tag, which the Read after the if block skips.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        Introduction = CreateIntroduction();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        // Same pattern as DESC: the factory attaches a new child, then the child reads its own
        // content.
        AdminData = CreateAdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-V-4-ADDRESS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-V-4-ADDRESS");
          // Assigning through the setter means an address read from XML gets the same facet check
          // and validator report as one set in code.
          IpV4Address = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-V-6-ADDRESS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-V-6-ADDRESS");
          IpV6Address = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-PORT")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-PORT");
          // Port text is stored as read, without conversion.
          UdpPort = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-PORT")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-PORT");
          // The last optional element. After it, the reader is left wherever the enclosing
          // element's reader expects to continue.
          TcpPort = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion
    #endregion
  }
}
