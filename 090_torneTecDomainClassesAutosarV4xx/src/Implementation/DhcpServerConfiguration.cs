// --------------------------------------------------------------------------------------------------------------------
// <summary>
//   Defines the DhcpServerConfiguration type.
// </summary>
// --------------------------------------------------------------------------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region using
  
  using System;
  using System.IO;
  using System.Xml;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using Foundation.Implementation;

#endregion using
  
  /// <summary>
  ///   Implementation of IDhcpServerConfiguration.
  /// </summary>
  public class DhcpServerConfiguration : AutosarObject, IDhcpServerConfiguration
  {
    #region Field declarations

    IIpv4DhcpServerConfiguration _ipv4DhcpServerConfiguration;
    
    IIpv6DhcpServerConfiguration _ipv6DhcpServerConfiguration;

    /// <summary>
    ///   Type descriptor that contains the static meta data for instances of type DhcpServerConfiguration.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    #endregion Field declarations

    #region Constructors and destructor

    /// <summary>
    ///   Initializes a new instance of the <see cref="DhcpServerConfiguration"/> class.
    /// </summary>
    public DhcpServerConfiguration()
    {
    }

    /// <summary>
    ///   Initializes a new instance of the <see cref="DhcpServerConfiguration" /> class.
    /// </summary>
    /// <param name="parent">The parent of the created object.</param>
    public DhcpServerConfiguration(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion Constructors and destructor

    #region IDhcpServerConfiguration implementation

    /// <summary>
    /// Rel: ipv4DhcpServerConfiguration (optional)
    /// MaxOccurs: 1
    /// MinOccurs: 0
    /// </summary>
    public IIpv4DhcpServerConfiguration Ipv4DhcpServerConfiguration
    {
      get
      {
        return _ipv4DhcpServerConfiguration;
      }
      
      set
      {
        // Setting null detaches the configuration but leaves the old object's ParentElement
        // unchanged.
        _ipv4DhcpServerConfiguration = value;
        
        if (value != null)
        {
          // Claims ownership of the assigned configuration so parent navigation and deletion reach
          // it.
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>
    /// Rel: ipv6DhcpServerConfiguration (optional)
    /// MaxOccurs: 1
    /// MinOccurs: 0
    /// </summary>
    public IIpv6DhcpServerConfiguration Ipv6DhcpServerConfiguration
    {
      get
      {
        return _ipv6DhcpServerConfiguration;
      }
      
      set
      {
        _ipv6DhcpServerConfiguration = value;
        
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion IDhcpServerConfiguration implementation

    #region IAutosarObject implementation

    /// <summary>
    ///   Doppelpunkt interface.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject referrable;
        // The IPv4 configuration is searched before the IPv6 one, so it wins when both contain the
        // same short name.
        if (Ipv4DhcpServerConfiguration != null)
        {
          referrable = Ipv4DhcpServerConfiguration [shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }

        if (Ipv6DhcpServerConfiguration != null)
        {
          referrable = Ipv6DhcpServerConfiguration [shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }
        // Null means neither configuration resolved the short name.
        return null;
      }
    }

    #endregion IAutosarObject implementation

    #region Factory methods

    /// <summary>
    /// Creates a new instance for a IIpv4DhcpServerConfiguration and sets the parent as well.
    /// </summary>
    /// <returns>New instance created.</returns>
    public IIpv4DhcpServerConfiguration CreateIpv4DhcpServerConfiguration()
    {
      // Replaces any existing IPv4 configuration; the setter links the new instance to this
      // parent.
      Ipv4DhcpServerConfiguration = V4xxMain.Factory.CreateIpv4DhcpServerConfiguration();
      return Ipv4DhcpServerConfiguration;
    }
    
    /// <summary>
    /// Creates a new instance for a IIpv6DhcpServerConfiguration and sets the parent as well.
    /// </summary>
    /// <returns>New instance created.</returns>
    public IIpv6DhcpServerConfiguration CreateIpv6DhcpServerConfiguration()
    {
      // Replaces any existing IPv6 configuration; the setter links the new instance to this
      // parent.
      Ipv6DhcpServerConfiguration = V4xxMain.Factory.CreateIpv6DhcpServerConfiguration();
      return Ipv6DhcpServerConfiguration;
    }
    #endregion Factory methods

    #region IAcceptVisitor

    /// <summary>
    /// Accepts visitors.  Visits all children and itself.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role.</param>
    /// Object has been deleted
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
			// A deleted configuration hides both IPv4 and IPv6 children from the visitor.
			if (IsDeleted)
      { 
        return;
      }

			visitor.Visit(this, role);
      // Children are visited one level deeper and only while the level stays within MaxLevel; with
      // MaxLevel 0 neither configuration is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && Ipv4DhcpServerConfiguration != null)
      {
        Ipv4DhcpServerConfiguration.AcceptVisitor(visitor, "Ipv4DhcpServerConfiguration");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Ipv6DhcpServerConfiguration != null)
      {
        Ipv6DhcpServerConfiguration.AcceptVisitor(visitor, "Ipv6DhcpServerConfiguration");
      }
      // Undoes the increment so sibling traversal keeps the correct depth.
      visitor.CurrentLevel--;
    }
    #endregion IAcceptVisitor

    #region ITypeProvider implementation

    /// <summary>
    ///   Property to get/set the descriptor of the type. Could be null, if the generic properties are not needed (for
    ///   example in autosar 4.0.3 implementation).
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Created on first access and cached for all instances; concurrent first access is not
        // guarded.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DhcpServerConfiguration));
          _typeDescriptor.XsdName = "DHCP-SERVER-CONFIGURATION";
          _typeDescriptor.QualifiedName = @"DhcpServerConfiguration";
          _typeDescriptor.Description = @"Defines the configuration of DHCP servers that are running on the network endpoint. It is possible that an Ipv4DhcpServer and an Ipv6DhcpServer run on the same Ecu.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDhcpServerConfigurationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Descriptor keys must match the property names used in GetPropertyValue and
          // SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IDhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv4DhcpServerConfiguration"]);
          _typeDescriptor.PropertyDescriptors.Add(IDhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv6DhcpServerConfiguration"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    ///   Implementation of this member is done by a call to the static property.
    /// </summary>
    /// <returns>The TypeDescriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion ITypeProvider implementation

    #region IPropertyContainer implementation
    /// <summary>
    /// Returns the value for a property, given by a name.
    /// </summary>
    /// <param name="propertyName"> The name of the property.</param>
    /// <param name="found"> Is set to true, if the property is implemented and its value is returned.</param>
    /// <returns> The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // A base property with the same name always takes precedence over these two.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "Ipv4DhcpServerConfiguration")
      {
        found = true;
        return Ipv4DhcpServerConfiguration;
      }
      else if (propertyName == "Ipv6DhcpServerConfiguration")
      {
        found = true;
        return Ipv6DhcpServerConfiguration;
      }
      found = false;
      return null;
    }
    
    /// <summary>
    /// Sets the value of a property which is given by a name.
    /// </summary>
    /// <param name="propertyName"> The name of the property.</param>
    /// <param name="value"> The value to set.</param>
    /// <returns> True, if the property is implemented.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Ipv4DhcpServerConfiguration")
      {
        // A value of the wrong type clears the IPv4 configuration and still returns true.
        Ipv4DhcpServerConfiguration = value as IIpv4DhcpServerConfiguration;
        return true;
      }
      else if (propertyName == "Ipv6DhcpServerConfiguration")
      {
        // A value of the wrong type clears the IPv6 configuration and still returns true.
        Ipv6DhcpServerConfiguration = value as IIpv6DhcpServerConfiguration;
        return true;
      }
      return false;
    }
    #endregion IPropertyContainer implementation

    #region IAutosarObjectBase implementation

    /// <summary>
    /// Deletes the specified object from the collection of the object.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Passing null makes the child clear its own subtree before it is marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || Ipv4DhcpServerConfiguration == objectToBeDeleted)
      {
        Ipv4DhcpServerConfiguration = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Ipv6DhcpServerConfiguration == objectToBeDeleted)
      {
        Ipv6DhcpServerConfiguration = null;
        return;
      }

      // The object is already marked deleted when this is thrown, even though it was not a child
      // here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion IAutosarObjectBase implementation

    #region IXmlFormat implementation
    /// <summary>
    ///   Writes the elements of the class as xml to the given stream.
    /// </summary>
    /// <param name="xmlWriter"> The stream.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Elements are written in schema order, IPv4 before IPv6; the reader expects the same order.
      if (Ipv4DhcpServerConfiguration != null)
      {
        xmlWriter.WriteStartElement("IPV-4-DHCP-SERVER-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
        Ipv4DhcpServerConfiguration.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      if (Ipv6DhcpServerConfiguration != null)
      {
        xmlWriter.WriteStartElement("IPV-6-DHCP-SERVER-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
        Ipv6DhcpServerConfiguration.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    ///   Read the elements of the class from the given stream.
    /// </summary>
    /// <param name="xmlReader"> The current node.</param>
    /// <exception cref="EndOfStreamException"> There are no more Xml elements.</exception>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Read in sequence after the base elements; an IPv6 element placed before IPv4 would leave
      // the IPv4 element unread.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-4-DHCP-SERVER-CONFIGURATION")
      {
        // The factory call already assigns the property and sets the parent; the assignment here
        // repeats that.
        Ipv4DhcpServerConfiguration = CreateIpv4DhcpServerConfiguration();
        Ipv4DhcpServerConfiguration.ReadFromXml(xmlReader);
        // Advances past the end tag so the next sibling element can be examined.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-6-DHCP-SERVER-CONFIGURATION")
      {
        Ipv6DhcpServerConfiguration = CreateIpv6DhcpServerConfiguration();
        Ipv6DhcpServerConfiguration.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion IXmlFormat implementation
  }
}
