namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This meta-class provides attributes to specify details of TLS Cipher Suites.
  /// </summary>
  public class TlsCryptoCipherSuiteProps : AutosarIdentifiableObject, ITlsCryptoCipherSuiteProps
  {
    /// <summary>
    /// Field of value of the 'TcpIpTlsUseSecurityExtensionForceEncryptThenMac' property.
    /// </summary>
    private string _tcpIpTlsUseSecurityExtensionForceEncryptThenMac;

    /// <summary>
    /// The type descriptor of this type.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Initializes a new instance of the <see cref="TlsCryptoCipherSuiteProps" /> class.
    /// </summary>
    public TlsCryptoCipherSuiteProps()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TlsCryptoCipherSuiteProps" /> class.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public TlsCryptoCipherSuiteProps(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TlsCryptoCipherSuiteProps" /> class with a short name.
    /// </summary>
    /// <param name="shortName">The short name.</param>
    public TlsCryptoCipherSuiteProps(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Gets or sets the value of the 'TcpIpTlsUseSecurityExtensionForceEncryptThenMac' property.
    /// </summary>
    /// <value>The value of the 'TcpIpTlsUseSecurityExtensionForceEncryptThenMac' property.</value>
    public string TcpIpTlsUseSecurityExtensionForceEncryptThenMac
    {
      get { return _tcpIpTlsUseSecurityExtensionForceEncryptThenMac; }

      set
      {
        // A value failing the boolean facet check is reported to the validator but still stored,
        // so invalid text survives a round trip.
        if (DomainClassHelpers.CheckBooleanFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, nameof(TcpIpTlsUseSecurityExtensionForceEncryptThenMac), value));
        }

        _tcpIpTlsUseSecurityExtensionForceEncryptThenMac = value;
      }
    }

    /// <summary>
    /// Gets an identifiable model element by its short name.
    /// </summary>
    /// <param name="shortName">The short name of the referrable model element.</param>
    /// <value>The model element with the requested short name.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject referrable;
        // Children are searched in a fixed order: Desc, AdminData, Introduction, then Annotations;
        // the first hit wins when short names repeat.
        if (this.Desc != null)
        {
          referrable = this.Desc[shortName];
          if (referrable != null)
          {
            return referrable; // found
          }
        }

        if (this.AdminData != null)
        {
          referrable = this.AdminData[shortName];
          if (referrable != null)
          {
            return referrable; // found
          }
        }

        if (this.Introduction != null)
        {
          referrable = this.Introduction[shortName];
          if (referrable != null)
          {
            return referrable; // found
          }
        }

        // Annotations is used without a null check, so it is expected never to be null.
        referrable = this.Annotations[shortName];
        if (referrable != null)
        {
          return referrable; // found
        }

        return null; // nothing found
      }
    }

    /// <summary>
    /// Accepts a visitor.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">The role name.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // These lines are the essential part of the double dispatch implementation.
      if (this.IsDeleted == true)
      {
        return; // Visiting a deleted object from an observable collection during the CollectionChanged event of a collection is possible.
      }

      visitor.Visit(this, role);
      // The level is raised before visiting children and lowered at the end, so children are only
      // visited while within MaxLevel; an exception from a child leaves the level raised.
      visitor.CurrentLevel++;
      // Empty collections and null children are skipped, so visitors never get empty containers.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }

      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets the type descriptor of the current type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(TlsCryptoCipherSuiteProps));

          // Initializes the type descriptor.
          _typeDescriptor.XsdName = "TLS-CRYPTO-CIPHER-SUITE-PROPS";
          _typeDescriptor.QualifiedName = "TlsCryptoCipherSuiteProps";
          _typeDescriptor.Description = "This meta-class provides attributes to specify details of TLS Cipher Suites.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Initializes contained realizesd interface descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsCryptoCipherSuitePropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Initializes contained property descriptors.
          _typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuitePropsHelper.TypeDescriptor.PropertyDescriptors["TcpIpTlsUseSecurityExtensionForceEncryptThenMac"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor for this type.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets property values.
    /// </summary>
    /// <param name="propertyName">The name of the requested property.</param>
    /// <param name="found">A flag which indicates whether the property was found or not.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found == true)
      {
        return value;
      }
      else if (propertyName == "TcpIpTlsUseSecurityExtensionForceEncryptThenMac") // is there a value type property of the requested name?
      {
        found = true;
        return TcpIpTlsUseSecurityExtensionForceEncryptThenMac;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Tries to set the value of the property with the requested name.
    /// </summary>
    /// <param name="propertyName">The name of the property whose value is to be set.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>A flag indicating whether the value was set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else if (propertyName == "TcpIpTlsUseSecurityExtensionForceEncryptThenMac") // is there a value type property of the requested name?
      {
        TcpIpTlsUseSecurityExtensionForceEncryptThenMac = value as string;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Deletes the requested child.
    /// </summary>
    /// <param name="objectToBeDeleted">The child to be deleted. If null all children will be deleted.</param>
    /// <exception><cref>System.ArgumentOutOfRangeException</cref> The object to be deleted is not a child of the given parent.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child's own children are deleted first and the child is marked deleted before it is
        // detached here.
        objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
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
      }
      else
      {
        // Reached only for a non-null object that is not a child; it has already been marked
        // deleted by then.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Writes an XML representation of the child elements of this instance into the specified xmlWriter.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first, so this element follows them as the exchange format
      // order needs.
      base.WriteElementsAsXml(xmlWriter);

      // TcpIpTlsUseSecurityExtensionForceEncryptThenMac
      if (this.TcpIpTlsUseSecurityExtensionForceEncryptThenMac != null)
      {
        xmlWriter.WriteStartElement("TCP-IP-TLS-USE-SECURITY-EXTENSION-FORCE-ENCRYPT-THEN-MAC", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TcpIpTlsUseSecurityExtensionForceEncryptThenMac);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the child elements of this instance from the specified xmlReader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Called for each child element; anything else is left for other readers.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-TLS-USE-SECURITY-EXTENSION-FORCE-ENCRYPT-THEN-MAC")
      {
        // An empty element leaves the value unchanged, and only one Read is needed to move past
        // it.
        if (xmlReader.IsEmptyElement != true)
        {
          xmlReader.Read();
          // The text node is checked before reading; ReadContentAsString then moves the reader to
          // the end tag, which the final Read steps over.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-IP-TLS-USE-SECURITY-EXTENSION-FORCE-ENCRYPT-THEN-MAC");
          this.TcpIpTlsUseSecurityExtensionForceEncryptThenMac = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
    }
  }
}
