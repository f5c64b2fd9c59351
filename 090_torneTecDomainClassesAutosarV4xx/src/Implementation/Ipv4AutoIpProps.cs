using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A class representing the concept <see cref="Ipv4AutoIpProps" />.
  /// </summary>
  /// <remarks>Specifies the configuration options for Auto-IP (automatic private IP addressing).</remarks>
  public class Ipv4AutoIpProps : AutosarObject, IIpv4AutoIpProps
  {
    private double _tcpIpAutoIpInitTimeout;
    private bool _hasTcpIpAutoIpInitTimeout;

    #region Constructors

    /// <summary>
    /// Creates instances of type <see cref="Ipv4AutoIpProps" /> not owned by a parent object.
    /// </summary>
    public Ipv4AutoIpProps()
    {
    }

    /// <summary>
    /// Creates instances of type <see cref="Ipv4AutoIpProps" /> owned by a parent object and an optional role.
    /// </summary>
    /// <param name="parent">This parent owns the created instance.</param>
    public Ipv4AutoIpProps (IAutosarObjectBase parent) : base (parent)
    {
    }

    #endregion

    #region Attributes

    /// <summary>
    /// Gets or sets the attribute TcpIpAutoIpInitTimeout.
    /// </summary>
    public double TcpIpAutoIpInitTimeout
    {
      get
      {
        // Reading an unset value throws; check HasTcpIpAutoIpInitTimeout first or use
        // GetPropertyValue, which returns null.
        if (!HasTcpIpAutoIpInitTimeout) {
          throw new AutosarPropertyValueNotSetException ("Getter for optional property 'Ipv4AutoIpProps.TcpIpAutoIpInitTimeout' failed. A value must be assigned first.");
        }
        return _tcpIpAutoIpInitTimeout;
      }
      set
      {
        _tcpIpAutoIpInitTimeout = value;
        // Any assignment, including 0, marks the value as present.
        HasTcpIpAutoIpInitTimeout = true;
      }
    }

    /// <summary>
    /// Indicates if an optional property TcpIpAutoIpInitTimeout has a set value.
    /// </summary>
    public bool HasTcpIpAutoIpInitTimeout
    {
      get
      {
        return _hasTcpIpAutoIpInitTimeout;
      }
      // Clearing the flag leaves the stored double in place; it only hides it from reads and
      // serialization.
      set
      {
        _hasTcpIpAutoIpInitTimeout = value;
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
      visitor.Visit<Ipv4AutoIpProps> (this, role);
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor providing read-only meta data for type <see cref="Ipv4AutoIpProps" />.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access without locking, so concurrent first calls may each build
        // and assign a descriptor.
        if (_typeDescriptor == null) {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof(Ipv4AutoIpProps));
          _typeDescriptor.XsdName = "IPV-4-AUTO-IP-PROPS";
          _typeDescriptor.QualifiedName = "Ipv4AutoIpProps";
          _typeDescriptor.Description = "Specifies the configuration options for Auto-IP (automatic private IP addressing).";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IIpv4AutoIpPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add (IIpv4AutoIpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpAutoIpInitTimeout"]);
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
        case "TcpIpAutoIpInitTimeout":
          found = true;
          // Guarded with the Has flag so that reflective reads return null for an unset timeout
          // instead of throwing.
          if (HasTcpIpAutoIpInitTimeout) {
            return TcpIpAutoIpInitTimeout;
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
        case "TcpIpAutoIpInitTimeout":
          // Null clears the optional value; any other value must be a boxed double, since for
          // example a boxed int makes the unboxing cast throw.
          if (value == null) {
            HasTcpIpAutoIpInitTimeout = false;
          } else {
            TcpIpAutoIpInitTimeout = (double)value;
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
      base.WriteElementsAsXml (xmlWriter);
      // An unset timeout is omitted entirely, so reading the file back leaves it unset.
      if (HasTcpIpAutoIpInitTimeout) {
        xmlWriter.WriteStartElement ("TCP-IP-AUTO-IP-INIT-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString (DomainClassHelpers.Float64ToString (TcpIpAutoIpInitTimeout));
        xmlWriter.WriteEndElement ();
      }
    }

    /// <summary>
    /// Deserializes its own elements. The appropriate element is determined by the given XmlReader instance.
    /// </summary>
    /// <param name="xmlReader">The XmlReader used for deserialization.</param>
    public override void ReadElementsFromXml (XmlReader xmlReader)
    {
      base.ReadElementsFromXml (xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-AUTO-IP-INIT-TIMEOUT") {
        // An empty element leaves the value unset; the final Read still steps past it.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode (xmlReader, this, "TCP-IP-AUTO-IP-INIT-TIMEOUT");
          // ReadContentAsDouble throws on text that is not a valid xs:double; on success the
          // setter marks the value present.
          TcpIpAutoIpInitTimeout = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
    }
  }
}
