using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A class representing the concept <see cref="Ipv4ArpProps" />.
  /// </summary>
  /// <remarks>Specifies the configuration options for the ARP (Address Resolution Protocol).</remarks>
  public class Ipv4ArpProps : AutosarObject, IIpv4ArpProps
  {
    /// <summary>
    /// Both integer and boolean settings are kept as strings so that values failing the facet check
    /// are still stored and written back unchanged.
    /// </summary>
    private string _tcpIpArpNumGratuitousArpOnStartup;
    private string _tcpIpArpPacketQueueEnabled;
    /// <summary>
    /// Each optional double is paired with a Has flag because a double cannot express "unset"; 0.0
    /// is a valid, set value.
    /// </summary>
    private double _tcpIpArpRequestTimeout;
    private bool _hasTcpIpArpRequestTimeout;
    private double _tcpIpArpTableEntryTimeout;
    private bool _hasTcpIpArpTableEntryTimeout;

    #region Constructors

    /// <summary>
    /// Creates instances of type <see cref="Ipv4ArpProps" /> not owned by a parent object.
    /// </summary>
    public Ipv4ArpProps()
    {
    }

    /// <summary>
    /// Creates instances of type <see cref="Ipv4ArpProps" /> owned by a parent object and an optional role.
    /// </summary>
    /// <param name="parent">This parent owns the created instance.</param>
    public Ipv4ArpProps (IAutosarObjectBase parent) : base (parent)
    {
    }

    #endregion

    #region Attributes

    /// <summary>
    /// Gets or sets the attribute TcpIpArpNumGratuitousArpOnStartup.
    /// </summary>
    public string TcpIpArpNumGratuitousArpOnStartup
    {
      get
      {
        return _tcpIpArpNumGratuitousArpOnStartup;
      }
      set
      {
        // A value that fails the positive-integer check is reported to the validator but still
        // stored; the setter never rejects it.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets (value)) {
          // The message path comes from the nearest referrable ancestor; without one it is
          // just "/.../".
          FoundationMain.Validator.SubmitMessage (this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (GetAncestor<IAutosarReferrableObject> ()?.ElementPath + "/.../", "TcpIpArpNumGratuitousArpOnStartup", value, null));
        }
        _tcpIpArpNumGratuitousArpOnStartup = value;
      }
    }

    /// <summary>
    /// Gets or sets the attribute TcpIpArpPacketQueueEnabled.
    /// </summary>
    public string TcpIpArpPacketQueueEnabled
    {
      get
      {
        return _tcpIpArpPacketQueueEnabled;
      }
      set
      {
        // A value that fails the boolean check is reported but still stored, and the string itself
        // is kept, not normalized.
        if (!DomainClassHelpers.CheckBooleanFacets (value)) {
          FoundationMain.Validator.SubmitMessage (this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (GetAncestor<IAutosarReferrableObject> ()?.ElementPath + "/.../", "TcpIpArpPacketQueueEnabled", value, null));
        }
        _tcpIpArpPacketQueueEnabled = value;
      }
    }

    /// <summary>
    /// Gets or sets the attribute TcpIpArpRequestTimeout.
    /// </summary>
    public double TcpIpArpRequestTimeout
    {
      get
      {
        // Reading an unset optional timeout throws; check HasTcpIpArpRequestTimeout first or use
        // GetPropertyValue, which returns null.
        if (!HasTcpIpArpRequestTimeout) {
          throw new AutosarPropertyValueNotSetException ("Getter for optional property 'Ipv4ArpProps.TcpIpArpRequestTimeout' failed. A value must be assigned first.");
        }
        return _tcpIpArpRequestTimeout;
      }
      set
      {
        _tcpIpArpRequestTimeout = value;
        // Any assignment, including 0, marks the value as present.
        HasTcpIpArpRequestTimeout = true;
      }
    }

    /// <summary>
    /// Indicates if an optional property TcpIpArpRequestTimeout has a set value.
    /// </summary>
    public bool HasTcpIpArpRequestTimeout
    {
      get
      {
        return _hasTcpIpArpRequestTimeout;
      }
      // Clearing the flag makes the value unset without resetting the stored double; it reappears
      // if the flag is set to true again.
      set
      {
        _hasTcpIpArpRequestTimeout = value;
      }
    }

    /// <summary>
    /// Gets or sets the attribute TcpIpArpTableEntryTimeout.
    /// </summary>
    public double TcpIpArpTableEntryTimeout
    {
      get
      {
        // Reading an unset optional timeout throws; check HasTcpIpArpTableEntryTimeout first.
        if (!HasTcpIpArpTableEntryTimeout) {
          throw new AutosarPropertyValueNotSetException ("Getter for optional property 'Ipv4ArpProps.TcpIpArpTableEntryTimeout' failed. A value must be assigned first.");
        }
        return _tcpIpArpTableEntryTimeout;
      }
      set
      {
        _tcpIpArpTableEntryTimeout = value;
        HasTcpIpArpTableEntryTimeout = true;
      }
    }

    /// <summary>
    /// Indicates if an optional property TcpIpArpTableEntryTimeout has a set value.
    /// </summary>
    public bool HasTcpIpArpTableEntryTimeout
    {
      get
      {
        return _hasTcpIpArpTableEntryTimeout;
      }
      set
      {
        _hasTcpIpArpTableEntryTimeout = value;
      }
    }

    #endregion

    /// <summary>
    /// Visitor design pattern support.
    /// </summary>
    /// <param name="visitor">The visitor type.</param>
    /// <param name="role">The role of the visited instance.</param>
    public override void AcceptVisitor (IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped, so visitors never see them.
      if (IsDeleted) {
        return;
      }
      visitor.Visit<Ipv4ArpProps> (this, role);
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor providing read-only meta data for type <see cref="Ipv4ArpProps" />.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access without locking, so concurrent first calls may each build
        // and assign a descriptor.
        if (_typeDescriptor == null) {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof(Ipv4ArpProps));
          _typeDescriptor.XsdName = "IPV-4-ARP-PROPS";
          _typeDescriptor.QualifiedName = "Ipv4ArpProps";
          _typeDescriptor.Description = "Specifies the configuration options for the ARP (Address Resolution Protocol).";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IIpv4ArpPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add (IIpv4ArpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpArpNumGratuitousArpOnStartup"]);
          _typeDescriptor.PropertyDescriptors.Add (IIpv4ArpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpArpPacketQueueEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add (IIpv4ArpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpArpRequestTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add (IIpv4ArpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpArpTableEntryTimeout"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the descriptor providing read-only meta data for this instance.
    /// </summary>
    /// <returns>Always returns the corresponding TypeDescriptor instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a <see cref="torneTec.DomainClasses.PropertyDescriptor" /> by property name. There is access to additional properties defined in base classes.
    /// </summary>
    /// <param name="propertyName">the qualified name of the property</param>
    /// <param name="found">flag determining if the propertyName could be found.</param>
    /// <returns>the value of the specified property</returns>
    public override object GetPropertyValue (string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue (propertyName, ref found);
      if (found) {
        return value;
      }
      switch (propertyName) {
        case "TcpIpArpNumGratuitousArpOnStartup":
          found = true;
          return TcpIpArpNumGratuitousArpOnStartup;
        case "TcpIpArpPacketQueueEnabled":
          found = true;
          return TcpIpArpPacketQueueEnabled;
        case "TcpIpArpRequestTimeout":
          found = true;
          // Guarded with the Has flag so that reflective reads return null for an unset timeout
          // instead of throwing.
          if (HasTcpIpArpRequestTimeout) {
            return TcpIpArpRequestTimeout;
          }
          return null;
        case "TcpIpArpTableEntryTimeout":
          found = true;
          if (HasTcpIpArpTableEntryTimeout) {
            return TcpIpArpTableEntryTimeout;
          }
          return null;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a <see cref="torneTec.DomainClasses.PropertyDescriptor" /> by property name.
    /// </summary>
    /// <param name="propertyName">the qualified name of the property</param>
    /// <param name="value">The value to be set to the specified property.</param>
    /// <returns>Indicates successful setting of the property value.</returns>
    public override bool SetPropertyValue (string propertyName, object value)
    {
      if (base.SetPropertyValue (propertyName, value)) {
        return true;
      }
      switch (propertyName) {
        case "TcpIpArpNumGratuitousArpOnStartup":
          // A non-string value becomes null through the as cast, which clears the setting, so it
          // is omitted on write.
          TcpIpArpNumGratuitousArpOnStartup = value as string;
          return true;
        case "TcpIpArpPacketQueueEnabled":
          TcpIpArpPacketQueueEnabled = value as string;
          return true;
        case "TcpIpArpRequestTimeout":
          // Null is the reflective way to clear an optional timeout; other values are unboxed and
          // must be a boxed double, since for example a boxed int throws.
          if (value == null) {
            HasTcpIpArpRequestTimeout = false;
          } else {
            TcpIpArpRequestTimeout = (double)value;
          }
          return true;
        case "TcpIpArpTableEntryTimeout":
          if (value == null) {
            HasTcpIpArpTableEntryTimeout = false;
          } else {
            TcpIpArpTableEntryTimeout = (double)value;
          }
          return true;
      }
      return false;
    }

    /// <summary>
    /// Serializes its own elements in the right order. Serialization will be done using a given XmlWriter instance.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter used for serialization.</param>
    public override void WriteElementsAsXml (XmlWriter xmlWriter)
    {
      // Element order must match the schema sequence, and the reader below expects exactly this
      // order.
      base.WriteElementsAsXml (xmlWriter);
      // The backing field is tested, avoiding the public getter; null strings produce no element
      // at all.
      if (_tcpIpArpNumGratuitousArpOnStartup != null) {
        xmlWriter.WriteStartElement ("TCP-IP-ARP-NUM-GRATUITOUS-ARP-ON-STARTUP", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString (TcpIpArpNumGratuitousArpOnStartup);
        xmlWriter.WriteEndElement ();
      }
      if (_tcpIpArpPacketQueueEnabled != null) {
        xmlWriter.WriteStartElement ("TCP-IP-ARP-PACKET-QUEUE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString (TcpIpArpPacketQueueEnabled);
        xmlWriter.WriteEndElement ();
      }
      if (HasTcpIpArpRequestTimeout) {
        xmlWriter.WriteStartElement ("TCP-IP-ARP-REQUEST-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString (DomainClassHelpers.Float64ToString (TcpIpArpRequestTimeout));
        xmlWriter.WriteEndElement ();
      }
      if (HasTcpIpArpTableEntryTimeout) {
        xmlWriter.WriteStartElement ("TCP-IP-ARP-TABLE-ENTRY-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString (DomainClassHelpers.Float64ToString (TcpIpArpTableEntryTimeout));
        xmlWriter.WriteEndElement ();
      }
    }

    /// <summary>
    /// Deserializes its own elements. The appropriate element is determined by the given XmlReader instance.
    /// </summary>
    /// <param name="xmlReader">The XmlReader used for deserialization.</param>
    public override void ReadElementsFromXml (XmlReader xmlReader)
    {
      // Elements are consumed in the fixed order written above; one that appears out of order is
      // not matched by these checks.
      base.ReadElementsFromXml (xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ARP-NUM-GRATUITOUS-ARP-ON-STARTUP") {
        // An empty element, as in <X/>, leaves the property untouched; only the trailing Read
        // advances past it.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode (xmlReader, this, "TCP-IP-ARP-NUM-GRATUITOUS-ARP-ON-STARTUP");
          TcpIpArpNumGratuitousArpOnStartup = xmlReader.ReadContentAsString();
        }
        // This Read moves past the end tag, or past the empty element, onto the next sibling, so
        // the next check sees it.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ARP-PACKET-QUEUE-ENABLED") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode (xmlReader, this, "TCP-IP-ARP-PACKET-QUEUE-ENABLED");
          TcpIpArpPacketQueueEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ARP-REQUEST-TIMEOUT") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode (xmlReader, this, "TCP-IP-ARP-REQUEST-TIMEOUT");
          // ReadContentAsDouble throws on text that is not a valid xs:double, and on success also
          // sets the Has flag.
          TcpIpArpRequestTimeout = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ARP-TABLE-ENTRY-TIMEOUT") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode (xmlReader, this, "TCP-IP-ARP-TABLE-ENTRY-TIMEOUT");
          TcpIpArpTableEntryTimeout = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
    }
  }
}
