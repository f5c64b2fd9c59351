using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements <see cref="IVehicleDriverNotification"/>.
  /// </summary>
  public class VehicleDriverNotification: AutosarObject, IVehicleDriverNotification
  {
    /// <summary>
    /// Default constructor only for internal usage.
    /// </summary>
    public VehicleDriverNotification()
       {
       }

    /// <summary>
    /// Constructor with parent setting.
    /// </summary>
    /// <param name="parent">The parent of the object.</param>
    public VehicleDriverNotification(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Kept as a string, not a bool, so the raw text from XML survives a round trip; the setter
    /// only reports a failed pattern check.
    /// </summary>
    private string _approvalRequired;

    /// <summary>
    /// Gets or sets <b>ApprovalRequired</b>.
    /// </summary>
    public string ApprovalRequired
    {
      get
      {
        return _approvalRequired;
      }
      set
      {
        // PatternConstraint
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          // The message path comes from the nearest referrable ancestor; without one it is just
          // "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ApprovalRequired", value));
        }
        _approvalRequired = value;
      }
    }
    private VehicleDriverNotificationEnum _notificationState;
    private bool _hasNotificationState;

    /// <summary>
    /// Optional property.
    /// </summary>
    public VehicleDriverNotificationEnum NotificationState
    {
      get
      {
        // An unset optional throws rather than returning the enum default; check
        // HasNotificationState first.
        if (!HasNotificationState)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'VehicleDriverNotification.NotificationState' failed. A value must be assigned first.");
        }
        return _notificationState;
      }
      // Any assignment, including the enum's default, marks the property as set.
      set { _notificationState = value; HasNotificationState = true; }
    }
    /// <summary>
    /// Indicates whether the optional property has been set.
    /// </summary>
    public bool HasNotificationState
    {
      get
      {
        return _hasNotificationState;
      }
      // Clearing the flag keeps the old field value, which shows again if the flag is set back to
      // true.
      set
      {
        _hasNotificationState = value;
      }
    }

    /// <summary>
    /// Lets a visitor visit this instance.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">If this instance is a collection item role defines the property name.<br/>
    /// Otherwise role is set to null.</param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // A deleted instance should not be visited:
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor for IVehicleDriverNotification.
    /// </summary>
    new public static ITypeDescriptor TypeDescriptor
    {
      // Built lazily without locking, so concurrent first access may build it twice; both copies
      // are equivalent.
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(VehicleDriverNotification));
          _typeDescriptor.XsdName = "VEHICLE-DRIVER-NOTIFICATION";
          _typeDescriptor.QualifiedName = "VehicleDriverNotification";
          _typeDescriptor.Description = "This meta-class provides the ability to configure a notification of the vehicle driver with respect to the update of vehicle software.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVehicleDriverNotificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IVehicleDriverNotificationHelper.TypeDescriptor.PropertyDescriptors["ApprovalRequired"]);
          _typeDescriptor.PropertyDescriptors.Add(IVehicleDriverNotificationHelper.TypeDescriptor.PropertyDescriptors["NotificationState"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the value of a property.
    /// </summary>
    /// <param name="propertyName">Name of the property.<br/>
    /// Note: The value of <paramref name="propertyName"/> must not contain prefixes such as <i>"A:"</i> or intermediate property paths
    /// separated by semicolons such as <i>"TpAddress:TransportProtocol"</i>.</param>
    /// <param name="found">Indicates whether this <see cref="IReferrable"/> is aware of <paramref name="propertyName"/>.</param>
    /// <returns>Value of the property.<br/>
    /// This value must not contain prefixes such as <i>"A:"</i> or intermediate property paths separated by semicolons such as
    /// <i>"TpAddress:TransportProtocol"</i>.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      switch (propertyName)
      {
        case "ApprovalRequired":
          found = true;
          return ((IVehicleDriverNotification)this).ApprovalRequired;
        case "NotificationState":
          found = true;
          // An unset optional returns null with found = true, so callers can tell a known but
          // empty property from an unknown name.
          if (((IVehicleDriverNotification)this).HasNotificationState)
          {
            // get value of optional property
            return ((IVehicleDriverNotification)this).NotificationState;
          }
          return null;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the value of a property.
    /// </summary>
    /// <param name="propertyName">Name of the property.<br/>
    /// Note: The value of <paramref name="propertyName"/> must not contain prefixes such as <i>"A:"</i> or intermediate property paths
    /// separated by semicolons such as <i>"TpAddress:TransportProtocol"</i>.</param>
    /// <param name="value">Value to be set for the property.<br/>
    /// The value of <paramref name="value"/> must not contain prefixes such as <i>"A:"</i> or intermediate property paths separated by
    /// semicolons such as <i>"TpAddress:TransportProtocol"</i>.<br/>
    /// If an optional property has to be reset, <paramref name="value"/> has to be set to <b>null</b>.</param>
    /// <returns><b>True</b>, if the property could set, otherwise <b>false</b>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "ApprovalRequired":
          ((IVehicleDriverNotification)this).ApprovalRequired = value as string;
          return true;
        case "NotificationState":
          // Null clears the optional value; any non-null value must be a boxed
          // VehicleDriverNotificationEnum or the cast throws.
          if (value == null)
          {
            ((IVehicleDriverNotification)this).HasNotificationState = false;
          }
          else
          {
            ((IVehicleDriverNotification)this).NotificationState = (VehicleDriverNotificationEnum)value;
          }
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Write object contents within an XML writer.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    /// <remarks>
    /// This is an internal method and should not be used by the user of the library.<br/>
    /// </remarks>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // write XML representation for child elements defined in model as ...
      // ... XML elements
      if (_approvalRequired != null)
      {
        xmlWriter.WriteStartElement("APPROVAL-REQUIRED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(((IVehicleDriverNotification)this).ApprovalRequired);
        xmlWriter.WriteEndElement();
      }
      if (((IVehicleDriverNotification)this).HasNotificationState)
      {
        xmlWriter.WriteStartElement("NOTIFICATION-STATE", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in enum names become hyphens in the XML token; the reader reverses this
        // swap.
        xmlWriter.WriteString(((IVehicleDriverNotification)this).NotificationState.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads object contents (except attributes) from the current XML element of the
    /// given XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    /// <remarks>
    /// This is an internal method and should not be used by the user of the library.<br/>
    /// </remarks>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // ... XML elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPROVAL-REQUIRED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "APPROVAL-REQUIRED");
          ((IVehicleDriverNotification)this).ApprovalRequired = xmlReader.ReadContentAsString();
        }

        // Moves past the end tag, or past the self-closing element, so the next check sees the
        // following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTIFICATION-STATE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NOTIFICATION-STATE");
          VehicleDriverNotificationEnum value1;
          // An unparsable token leaves NotificationState unset.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value1, this, "NotificationState"))
          {
            ((IVehicleDriverNotification)this).NotificationState = value1;
          }
        }
        xmlReader.Read();
      }

      // read XML representation for child elements defined in model as ...
    }
  }
}
