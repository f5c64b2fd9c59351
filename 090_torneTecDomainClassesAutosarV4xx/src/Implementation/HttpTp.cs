using System;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  ///Http over TCP as transport protocol. [LifeCycleStatus = OBSOLETE!!!]
  ///</summary>
  public class HttpTp : AutosarObject, IHttpTp, global::torneTec.DomainClasses.Autosar.V4xx.IApplicationEndpoint_TpConfiguration
  {

    private string _contentType;
    private string _protocolVersion;
    private torneTec.DomainClasses.Autosar.V4xx.RequestMethodEnum _requestMethod;
    /// <summary>
    /// A separate flag is needed because the enum's default value is itself a legal value and
    /// cannot mean "unset".
    /// </summary>
    private bool _hasRequestMethod;
    private ITcpTp _tcpTpConfig;
    private string _uri;

    /// <summary>
    /// Initializes a new instance of the <see cref="HttpTp"/> class.
    /// </summary>
    public HttpTp()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HttpTp"/> class.
    /// </summary>
    /// <param name="parent">Parent of this object instance.</param>
    public HttpTp(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// <para>Gets or sets values for property ContentType (attribute).</para>
    /// <para>Specifies the http transfer encoding.</para>
    /// <para>Primitive Type: AR:CONTENT-TYPE</para>
    /// </summary>
    public string ContentType
    {
      get { return _contentType; }
      set { _contentType = value; }
    }

    /// <summary>
    /// <para>Gets or sets values for property ProtocolVersion (attribute).</para>
    /// <para>Defines which http version shall be used for communication.</para>
    /// <para>Primitive Type: AR:STRING</para>
    /// </summary>
    public string ProtocolVersion
    {
      get { return _protocolVersion; }
      set { _protocolVersion = value; }
    }

    /// <summary>
    /// Gets or sets values for property RequestMethod. Use property HasRequestMethod to check if a value is assigned.
    /// <para>Specifies the http request method.</para>
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">If property is accessed and no value is set.</exception>
    public RequestMethodEnum RequestMethod
    {
      get
      {
        // Reading before any assignment throws, so check HasRequestMethod first or use
        // GetPropertyValue, which returns null instead.
        if (!HasRequestMethod)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'HttpTp.RequestMethod' failed. A value must be assigned first.");
        }
        return _requestMethod;
      }
      set
      {
        _requestMethod = value;
        // Assigning any value, including the default one, marks the property as set.
        HasRequestMethod = true;
      }
    }

    /// <summary>
    /// Indicates whether a value for optional property RequestMethod is available or not.
    /// </summary>
    public bool HasRequestMethod
    {
      get { return _hasRequestMethod; }
      // Setting this to false keeps the stored value but hides it. Setting it to true without a
      // prior assignment exposes the enum default.
      set { _hasRequestMethod = value; }
    }

    /// <summary>
    /// <para>Gets or sets values for aggregation property TcpTpConfig.</para>
    /// <para>Provides the TCP configuration to be used.</para>
    /// </summary>
    public ITcpTp TcpTpConfig
    {
      get { return _tcpTpConfig; }
      set 
      { 
        // The new value is re-parented to this object. The previous value is not detached or
        // marked deleted here.
        _tcpTpConfig = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// <para>Gets or sets values for property Uri (attribute).</para>
    /// <para>no description available.</para>
    /// <para>Primitive Type: AR:BINARY-DATA</para>
    /// </summary>
    public string Uri
    {
      get { return _uri; }
      set { _uri = value; }
    }

    /// <summary>
    /// Factory method for M2ReferenceType 'TcpTpConfig'.
    /// </summary>
    public ITcpTp CreateTcpTpConfig()
    {
      // This goes through the property setter so the new object's ParentElement is set to this
      // object.
      this.TcpTpConfig = torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateTcpTp();
      return this.TcpTpConfig;
    }

    ///<summary>
    /// Accepts a torneTec.DomainClasses.Autosar.Foundation.IVisitor which visits the whole Autosar object tree.
    /// Please the visitor's property 'CurrentLevel' to build navigation trees without having the risk of runnning into infinite hierarchies.
    ///</summary>
    ///<param name="visitor">IVisitor</param>
    ///<param name="role">Name of the role that is played by the visited object.</param>
    public override void AcceptVisitor( IVisitor visitor, string role = null )
    {
      if ( this.IsDeleted )
        return;

      visitor.Visit( this, role );
      visitor.CurrentLevel++;

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TcpTpConfig != null))
        (TcpTpConfig as IAutosarObjectBase).AcceptVisitor(visitor, "TcpTpConfig");

      visitor.CurrentLevel--;
    }


    private static ITypeDescriptor _typeDescriptor;
    ///<summary>
    ///Type descriptor of this type.
    ///</summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor( typeof(HttpTp) );
          _typeDescriptor.XsdName = "HTTP-TP";
          _typeDescriptor.QualifiedName = "HttpTp";
          _typeDescriptor.Description = "Http over TCP as transport protocol. [LifeCycleStatus = OBSOLETE!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "obsolete";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHttpTpHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransportProtocolConfigurationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHttpTpHelper.TypeDescriptor.PropertyDescriptors["ContentType"]);
          _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHttpTpHelper.TypeDescriptor.PropertyDescriptors["ProtocolVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHttpTpHelper.TypeDescriptor.PropertyDescriptors["RequestMethod"]);
          _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHttpTpHelper.TypeDescriptor.PropertyDescriptors["TcpTpConfig"]);
          _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHttpTpHelper.TypeDescriptor.PropertyDescriptors["Uri"]);
        }
        return _typeDescriptor;
      }
    }

    ///<summary>
    /// Performs a lookup and returns the ITypeDescriptor of this type.
    ///</summary>
    ///<returns>ITypeDescriptor</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return HttpTp.TypeDescriptor;
    }

    ///<summary>
    ///Retrieves the value of the property with the specified name.
    ///</summary>
    ///<param name="propertyName">The name of the property.</param>
    ///<param name="found">TRUE if a property with the specified property name was found, otherwise FALSE</param>
    ///<returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue;

      returnValue = base.GetPropertyValue(propertyName, ref found);

      if (found)
        return returnValue;

      switch (propertyName)
      {
        case "ContentType":
          found = true;
          return this.ContentType;
        case "ProtocolVersion":
          found = true;
          return this.ProtocolVersion;
        case "RequestMethod":
          found = true;
          // The enum is boxed only when set, so an unset value returns null instead of throwing
          // like the getter.
          return (this.HasRequestMethod) ? (object)this.RequestMethod : null;
        case "TcpTpConfig":
          found = true;
          return this.TcpTpConfig;
        case "Uri":
          found = true;
          return this.Uri;
      }

      found = false;
      return null;
    }

    ///<summary>
    ///Sets the value of the property with the specified name. The given value type must match the property type exactly.
    ///</summary>
    ///<param name="propertyName">The name of the property.</param>
    ///<param name="value">The value to set.</param>
    ///<returns>TRUE if the property value was successfully set, otherwise FALSE.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "ContentType":
          // The as cast turns a non-string value into null, which drops the element on write.
          this.ContentType = value as string;
          return true;
        case "ProtocolVersion":
          this.ProtocolVersion = value as string;
          return true;
        case "RequestMethod":
          // Null clears only the flag; the old enum value stays in the field but is hidden.
          if (value == null)
          {
            this.HasRequestMethod = false;
            return true;
          }
          // Unboxing needs a boxed RequestMethodEnum (or its exact underlying type); any other
          // type throws InvalidCastException.
          this.RequestMethod = (RequestMethodEnum)value;
          return true;
        case "TcpTpConfig":
          // A value of the wrong type becomes null through the as cast and removes the current
          // config while still returning true.
          this.TcpTpConfig = value as ITcpTp;
          return true;
        case "Uri":
          this.Uri = value as string;
          return true;
      }
      return false;
    }

    ///<summary>
    ///Deletes an element that is a child or grand child of this node.
    ///</summary>
    ///<param name="objectToBeDeleted">The object to be removed.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        (objectToBeDeleted as IAutosarObjectBase).DeleteChild( null );
        (objectToBeDeleted as IAutosarObjectBase).IsDeleted = true;
      }

      // A null argument deletes the config's subtree and clears the property.
      if ((objectToBeDeleted == null) || (TcpTpConfig == objectToBeDeleted))
      {
        TcpTpConfig = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Serializes the inner elements to XML.
    /// </summary>
    /// <param name="xmlWriter">Current <see cref="XmlWriter"/> instance.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Only null omits the element; an empty string is still written as an empty CONTENT-TYPE
      // element.
      if (this._contentType != null)
      {
        xmlWriter.WriteStartElement("CONTENT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ContentType);
        xmlWriter.WriteEndElement();
      }

      if (this._protocolVersion != null)
      {
        xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ProtocolVersion);
        xmlWriter.WriteEndElement();
      }

      if (this.HasRequestMethod)
      { 
        xmlWriter.WriteStartElement("REQUEST-METHOD", XmlFormatHelpers.ArNamespaceUrl);
        // The enum member name is written as the element text, and reading parses that same text
        // back.
        xmlWriter.WriteString(this.RequestMethod.ToString());
        xmlWriter.WriteEndElement();
      }

      if (this.TcpTpConfig != null)
      {
        xmlWriter.WriteStartElement("TCP-TP-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
        (this.TcpTpConfig as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this._uri != null)
      {
        xmlWriter.WriteStartElement("URI", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Uri);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Deserializes the inner elements from xml format.
    /// </summary>
    /// <param name="xmlReader">Current <see cref="XmlReader"/> instance.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The elements are tested once each in this fixed order, so a file with a different order
      // leaves later matches unread here.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTENT-TYPE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
        
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTENT-TYPE");
          // ReadContentAsString stops on the end tag, and the Read after the block steps past it.
          this.ContentType = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROTOCOL-VERSION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
        
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-VERSION");
          this.ProtocolVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUEST-METHOD"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
        
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUEST-METHOD");
          torneTec.DomainClasses.Autosar.V4xx.RequestMethodEnum inner;
          // If the text does not parse, the property stays unset and the problem is left to
          // TryParseEnum to report.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out inner, this, "RequestMethod"))
          {
            this.RequestMethod = inner;
          }
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-TP-CONFIG"))
      {
        // A fresh config is created for each TCP-TP-CONFIG element, replacing any earlier one and
        // parenting it to this object.
        this.TcpTpConfig = CreateTcpTpConfig();
        (this.TcpTpConfig as IXmlFormat).ReadFromXml(xmlReader);
        // This moves past the config's end tag onto the next sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "URI"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
        
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "URI");
          this.Uri = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
  }
}
