/*
 * Models one client mapping of a raw data stream onto an Ethernet channel as a node in an object
 * tree, holding owned child objects, lazily created reference proxies and a list of socket option
 * strings. Setters and Create methods attach owned children by making this object their parent,
 * while the three reference proxies are built on first read and cannot be replaced. The visitor
 * walk, the name-lookup indexer, reflective get and set by property name, deletion, XML writing
 * and XML reading each name the children one by one in the same relative order, so a new property
 * has to be added to each of them. A static type descriptor, built once, describes the class and
 * its properties to generic tools.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to map a client PortPrototype to a Ethernet-based communication channel.
  /// </summary>
  [AutosarGeneratorStatus(AutosarGeneratorStatus.BclOnly)]
  public class EthernetRawDataStreamClientMapping : AutosarIdentifiableObject, IEthernetRawDataStreamClientMapping
  {
    #region Member Variables

    /// <summary>
    /// Owned child, null until set or created; the setter and CreateVariationPoint make this
    /// mapping its ParentElement.
    /// </summary>
    IVariationPoint _variationPoint;
    /// <summary>
    /// Reference proxy created on first read of DeploymentRef and kept for the object's lifetime;
    /// _processRef and _tlsSecureComPropsRef follow the same rule.
    /// </summary>
    IRawDataStreamDeploymentObjectRef _deploymentRef;
    IRPortPrototypeInExecutableInstanceRef _portPrototypeIref;
    IProcessObjectRef _processRef;
    IEthernetRawDataStreamLocalEndpointConfig _localEndpointConfig;
    /// <summary>
    /// Created empty on first read of SocketOptions, so that property never returns null.
    /// </summary>
    IList<string> _socketOptions;
    ITlsSecureComPropsObjectRef _tlsSecureComPropsRef;
    IEthernetRawDataStreamRemoteServerConfig _remoteServerConfig;
    /// <summary>
    /// Shared by every instance of the class and built once, on the first read of TypeDescriptor.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    #endregion // Member Variables

    #region Constructor

    /// <summary>
    /// Default constructor of class EthernetRawDataStreamClientMapping.
    /// </summary>
    public EthernetRawDataStreamClientMapping()
    {
    }

    /// <summary>
    /// Constructor of class EthernetRawDataStreamClientMapping.
    /// </summary>
    /// <param name="parent">
    /// The parent object the new element will be added to.
    /// </param>
    public EthernetRawDataStreamClientMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor of class EthernetRawDataStreamClientMapping.
    /// </summary>
    /// <param name="shortName">
    /// The ShortName of the new element.
    /// </param>
    public EthernetRawDataStreamClientMapping(string shortName)
      : base(shortName)
    {
    }

    #endregion // Constructor

    #region IEthernetRawDataStreamClientMapping Members

    /// <inheritdoc />
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set 
      {
        // Setting null only clears the slot and leaves the former child's ParentElement as it was.
        // A non-null value is re-parented here, so assigning one child to a second mapping makes
        // that mapping its parent.
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <inheritdoc />
    public IRawDataStreamDeploymentObjectRef DeploymentRef
    {
      // Never returns null: the proxy is created with this object as owner on first access, so
      // even reads in AcceptVisitor, GetPropertyValue or WriteElementsAsXml create it.
      get 
      {
        // create the object reference Proxy, if it is not yet created.
        if (_deploymentRef == null)
        {
          _deploymentRef = new RawDataStreamDeploymentObjectRef(this);
        }
        return _deploymentRef; 
      }
    }

    /// <inheritdoc />
    public IRPortPrototypeInExecutableInstanceRef PortPrototypeIref
    {
      get { return _portPrototypeIref; }
      set 
      {
        // Same ownership rule as VariationPoint: a non-null value gets this mapping as
        // ParentElement.
        _portPrototypeIref = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <inheritdoc />
    public IProcessObjectRef ProcessRef
    {
      // Same lazy proxy rule as DeploymentRef; there is no setter, and SetPropertyValue throws for
      // this name.
      get 
      {
        // create the object reference Proxy, if it is not yet created.
        if (_processRef == null)
        {
          _processRef = new ProcessObjectRef(this);
        }
        return _processRef; 
      }
    }

    /// <inheritdoc />
    public IEthernetRawDataStreamLocalEndpointConfig LocalEndpointConfig
    {
      get { return _localEndpointConfig; }
      set 
      {
        _localEndpointConfig = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <inheritdoc />
    public IList<string> SocketOptions
    {
      // Returns the live list rather than a copy, so callers edit this mapping's options in place;
      // the XML reader and writer use the same instance.
      get 
      {
        // create the collection Proxy, if it is not yet created.
        if (_socketOptions == null)
        {
          _socketOptions = new List<string>();
        }
        return _socketOptions; 
      }
    }

    /// <inheritdoc />
    public ITlsSecureComPropsObjectRef TlsSecureComPropsRef
    {
      get 
      {
        // create the object reference Proxy, if it is not yet created.
        if (_tlsSecureComPropsRef == null)
        {
          _tlsSecureComPropsRef = new TlsSecureComPropsObjectRef(this);
        }
        return _tlsSecureComPropsRef; 
      }
    }

    /// <inheritdoc />
    public IEthernetRawDataStreamRemoteServerConfig RemoteServerConfig
    {
      get { return _remoteServerConfig; }
      set 
      {
        _remoteServerConfig = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    #endregion

    #region IEthernetRawDataStreamClientMappingAttributeAccess Methods
    
    /// <inheritdoc />
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches only the children that can hold referrable objects, in the order Desc, AdminData,
      // Introduction, Annotations, VariationPoint, RemoteServerConfig, and returns the first
      // non-null hit. For example, a short name found under both Desc and RemoteServerConfig
      // resolves to the object under Desc.
      get
      {
        // note that result is allowed to be null

        IAutosarReferrableObject result;
        if (this.Desc != null)
        {
          result = ((IAutosarObject)Desc)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (this.AdminData != null)
        {
          result = ((IAutosarObject)this.AdminData)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (this.Introduction != null)
        {
          result = ((IAutosarObject)this.Introduction)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // Annotations is queried without a null check, unlike the single-valued children before
        // and after it.
        result = this.Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        if (this.VariationPoint != null)
        {
          result = ((IAutosarObject)this.VariationPoint)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (this.RemoteServerConfig != null)
        {
          result = ((IAutosarObject)this.RemoteServerConfig)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // Null means no searched child knew the short name.
        return null;
      }
    }

    #endregion // IEthernetRawDataStreamClientMappingAttributeAccess Methods

    #region IEthernetRawDataStreamClientMappingAttributeCreate Methods

    /// <inheritdoc />
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing VariationPoint with a fresh factory object; going through the setter
      // makes this mapping its parent before it is returned.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <inheritdoc />
    public IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref()
    {
      // Same replace-and-parent pattern as CreateVariationPoint; the previous value is dropped
      // without being deleted or marked deleted.
      PortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
      return PortPrototypeIref;
    }

    /// <inheritdoc />
    public IEthernetRawDataStreamLocalEndpointConfig CreateLocalEndpointConfig()
    {
      // The old LocalEndpointConfig, if any, is dropped in the same way.
      LocalEndpointConfig = V4xxMain.Factory.CreateEthernetRawDataStreamLocalEndpointConfig();
      return LocalEndpointConfig;
    }

    /// <inheritdoc />
    public IEthernetRawDataStreamRemoteServerConfig CreateRemoteServerConfig()
    {
      // The old RemoteServerConfig, if any, is dropped in the same way.
      RemoteServerConfig = V4xxMain.Factory.CreateEthernetRawDataStreamRemoteServerConfig();
      return RemoteServerConfig;
    }
    #endregion

    #region Additional functionality

    #region Implementation of interface IAutosarObjectBase

    /// <inheritdoc />
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped as a whole: neither it nor its children reach the visitor, and
      // CurrentLevel is left unchanged.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);

      // further visit the children of the current object
      // respect the maximum level that should be visited
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortNameFragments.Count > 0)
          this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null)
          this.LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
          this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
          this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
          this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
          this.Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // The DeploymentRef, ProcessRef and TlsSecureComPropsRef getters create their proxies, so
      // these null checks pass and a visit builds all three proxies as a side effect.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.DeploymentRef != null)
          this.DeploymentRef.AcceptVisitor(visitor, "DeploymentRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.PortPrototypeIref != null)
          this.PortPrototypeIref.AcceptVisitor(visitor, "PortPrototypeIref");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ProcessRef != null)
          this.ProcessRef.AcceptVisitor(visitor, "ProcessRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LocalEndpointConfig != null)
          this.LocalEndpointConfig.AcceptVisitor(visitor, "LocalEndpointConfig");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.TlsSecureComPropsRef != null)
          this.TlsSecureComPropsRef.AcceptVisitor(visitor, "TlsSecureComPropsRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.RemoteServerConfig != null)
          this.RemoteServerConfig.AcceptVisitor(visitor, "RemoteServerConfig");
      }
      // Restores the level the caller passed in, so objects visited after this one are measured
      // from the same depth.
      visitor.CurrentLevel--;
    }

    #endregion Implementation of interface IAutosarObjectBase
    #region TypeDescriptor

    /// <summary>
    /// Returns the type descriptor of this class.
    /// </summary>
    [Browsable(false)]
    public new static ITypeDescriptor TypeDescriptor 
    { 
      // Built on first access and then reused, including through GetTypeDescriptor on any
      // instance.
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(EthernetRawDataStreamClientMapping));
          _typeDescriptor.XsdName = "ETHERNET-RAW-DATA-STREAM-CLIENT-MAPPING";
          _typeDescriptor.QualifiedName = "EthernetRawDataStreamClientMapping";
          _typeDescriptor.Description = "This meta-class represents the ability to map a client PortPrototype to a Ethernet-based communication channel.";
          _typeDescriptor.RecommendedPackage = "RawDataStreamingMappings";

          // base type: AutosarIdentifiableObject
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

          // LifeCycleStatus 
          _typeDescriptor.LifeCycleStatus = "valid";

          // realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamClientMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // initialize property descriptors
          // skip properties from base class
          // specialized properties 
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          // All eight property descriptors, the VariationPoint one above included, are taken by
          // property name from the helper of the interface that declares them, so these keys must
          // match the names the helpers register.
          _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["DeploymentRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
          _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IEthernetRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["LocalEndpointConfig"]);
          _typeDescriptor.PropertyDescriptors.Add(IEthernetRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["SocketOptions"]);
          _typeDescriptor.PropertyDescriptors.Add(IEthernetRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["TlsSecureComPropsRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IEthernetRawDataStreamClientMappingHelper.TypeDescriptor.PropertyDescriptors["RemoteServerConfig"]);
        }
        return _typeDescriptor;
      }
    }
    
    /// <inheritdoc />
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Gives instance access to the static descriptor, so a caller holding the object as a base
      // type still gets this class's descriptor.
      return TypeDescriptor;
    }

    #endregion // TypeDescriptor
    #region GetPropertyValue

    /// <inheritdoc />
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base class properties are resolved first, so a name the base knows never reaches the
      // switch below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      // found is set true for each name handled here even when the value is null, so callers can
      // tell an unset property from an unknown name. Reading a reference or SocketOptions this way
      // creates its proxy or list.
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return this.VariationPoint;
        case "DeploymentRef":
          found = true;
          return DeploymentRef;
        case "PortPrototypeIref":
          found = true;
          return PortPrototypeIref;
        case "ProcessRef":
          found = true;
          return ProcessRef;
        case "LocalEndpointConfig":
          found = true;
          return LocalEndpointConfig;
        case "SocketOptions":
          found = true;
          return SocketOptions;
        case "TlsSecureComPropsRef":
          found = true;
          return TlsSecureComPropsRef;
        case "RemoteServerConfig":
          found = true;
          return RemoteServerConfig;
        default:
          // Both the base and this class failed, so the caller is told the name is unknown.
          found = false;
          return null;
      }
    }
    #endregion // GetPropertyValue
    #region SetPropertyValue

    /// <inheritdoc />
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first try; true means it already handled the name.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "VariationPoint":
          // The as cast turns a value of another type into null, so a wrong type clears the slot
          // instead of throwing; the other owned children behave the same.
          this.VariationPoint = value as IVariationPoint;
          return true;
        case "DeploymentRef":
          // Reference proxies have no setter, so this name throws rather than returning false,
          // telling the caller the name is known but not writable.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetRawDataStreamClientMapping.DeploymentRef' is readonly.");
        case "PortPrototypeIref":
          PortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
          return true;
        case "ProcessRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetRawDataStreamClientMapping.ProcessRef' is readonly.");
        case "LocalEndpointConfig":
          LocalEndpointConfig = value as IEthernetRawDataStreamLocalEndpointConfig;
          return true;
        case "SocketOptions":
          {
            // The list is cleared before copying, so passing the SocketOptions list itself leaves
            // it empty. A null value or one that is not a sequence of strings makes the cast null,
            // and the next line then throws after the old entries are gone.
            SocketOptions.Clear();
            System.Collections.Generic.IEnumerator<string> enumerator = (value as IEnumerable<string>).GetEnumerator();
            while (enumerator.MoveNext())
            {
              var propertyItem = enumerator.Current;
              SocketOptions.Add(propertyItem);
            }
    
          }
          return true;
        case "TlsSecureComPropsRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetRawDataStreamClientMapping.TlsSecureComPropsRef' is readonly.");
        case "RemoteServerConfig":
          RemoteServerConfig = value as IEthernetRawDataStreamRemoteServerConfig;
          return true;
        default:
          // Unknown names return false so a caller can try elsewhere.
          return false;
      }
    }
    #endregion // SetPropertyValue
    #region DeleteChild

    /// <inheritdoc />    
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target first deletes its own children through the null-argument form and is marked
      // deleted before this method checks where it belongs, so an object that matches no slot is
      // still marked when the exception below is thrown.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
    
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Single-valued slots compare by reference; only the first matching slot takes a non-null
      // object, then the method returns.
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // The DeploymentRef, ProcessRef and TlsSecureComPropsRef proxies are not among these slots:
      // passing one ends in the exception below, and the delete-all pass leaves them in place.
      if (objectToBeDeleted == null || this.PortPrototypeIref == objectToBeDeleted)
      {
        this.PortPrototypeIref = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LocalEndpointConfig == objectToBeDeleted)
      {
        this.LocalEndpointConfig = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.RemoteServerConfig == objectToBeDeleted)
      {
        this.RemoteServerConfig = null;
        return;
      }
      // Reached only when a non-null object matched none of the slots above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion // DeleteChild

    #region Implementation of interface IXmlFormat

    /// <inheritdoc />
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // write the elements of the base class
      base.WriteElementsAsXml(xmlWriter);
    
      // Elements follow the base class elements in this fixed order, the same order
      // ReadElementsFromXml checks for; each child writes its own content inside the wrapper
      // element opened here.
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The proxy always exists once read, so the reference is written only when its TargetPath is
      // non-empty; an unset reference produces no element at all.
      if (this.DeploymentRef != null && !string.IsNullOrEmpty(this.DeploymentRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.DeploymentRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.PortPrototypeIref != null)
      {
        xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        (this.PortPrototypeIref as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.ProcessRef != null && !string.IsNullOrEmpty(this.ProcessRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.ProcessRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.LocalEndpointConfig != null)
      {
        xmlWriter.WriteStartElement("LOCAL-ENDPOINT-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
        (this.LocalEndpointConfig as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty list writes nothing, not even an empty SOCKET-OPTIONS element. Two options give
      // one SOCKET-OPTIONS element holding two SOCKET-OPTION elements, in list order.
      if (this.SocketOptions.Count > 0)
      {
        xmlWriter.WriteStartElement("SOCKET-OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var value in this.SocketOptions)
        {
          xmlWriter.WriteStartElement("SOCKET-OPTION", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(value);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.TlsSecureComPropsRef != null && !string.IsNullOrEmpty(this.TlsSecureComPropsRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TLS-SECURE-COM-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.TlsSecureComPropsRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.RemoteServerConfig != null)
      {
        xmlWriter.WriteStartElement("REMOTE-SERVER-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
        (this.RemoteServerConfig as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    
    /// <inheritdoc />
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below reads one optional element only if it is the current node, so the checks
      // must keep the order used by WriteElementsAsXml; an element that arrives out of order is
      // not read by this method.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "VARIATION-POINT")
      {
        // A fresh child replaces any earlier one and reads its own content; the following Read
        // advances the reader once more before the next check.
        this.VariationPoint = CreateVariationPoint();
        (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // References are read into the proxy the getter supplies, creating it if needed, rather than
      // into a new object.
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "DEPLOYMENT-REF")
      {
        (this.DeploymentRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "PORT-PROTOTYPE-IREF")
      {
        this.PortPrototypeIref = CreatePortPrototypeIref();
        (this.PortPrototypeIref as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "PROCESS-REF")
      {
        (this.ProcessRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "LOCAL-ENDPOINT-CONFIG")
      {
        this.LocalEndpointConfig = CreateLocalEndpointConfig();
        (this.LocalEndpointConfig as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "SOCKET-OPTIONS")
      {
        // A self-closing SOCKET-OPTIONS adds nothing. Otherwise the Read moves onto its first
        // child and the loop runs until the matching end tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-OPTION")
            {
              string tmp = String.Empty;
              // For a SOCKET-OPTION with text x, Read moves onto the text and ReadContentAsString
              // returns x, stopping at the end tag; a self-closing SOCKET-OPTION leaves tmp as
              // String.Empty.
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                tmp = xmlReader.ReadContentAsString();
              }
              // Entries are appended to the current list, which is not cleared first, so reading
              // into a mapping that already has options keeps the old ones ahead of the new.
              this.SocketOptions.Add(tmp);
              // Moves past the end tag of a SOCKET-OPTION with text, or past a self-closing one,
              // to the next entry.
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SOCKET-OPTIONS")
            {
              break;
            }
            else
            {
              // Any other node inside the list goes to the shared handler, along with this object
              // and the list's tag name.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOCKET-OPTIONS");
            }
          }
        }
        // Moves past the SOCKET-OPTIONS end tag, or past the self-closing element, to the next
        // optional child.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "TLS-SECURE-COM-PROPS-REF")
      {
        (this.TlsSecureComPropsRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "REMOTE-SERVER-CONFIG")
      {
        // A fresh RemoteServerConfig replaces any earlier one before its content is read.
        this.RemoteServerConfig = CreateRemoteServerConfig();
        (this.RemoteServerConfig as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion

    #endregion // Additional Functionality
  }
}
